// namespaces that the usings of the source files name
namespace IODD_Generator.Classes { }
namespace IODD_Generator.Datatype_components { }
namespace IODD_Generator.Graph.Frontend { }
namespace Profile_Browser.Comparer { }
namespace BitmapImageConverter { }
