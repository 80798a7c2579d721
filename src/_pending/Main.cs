using System;
using System.Windows.Forms;

namespace IODD_Generator
{
    // PENDING: placeholders of issue 2/12
    public class CommentForm : Form
    {
        public CommentForm(Form1 form, int kind) { }
        public CommentForm(ReadedXmlComments_t comments) { }
    }
    public class AboutBox : Form { }
}
namespace IODD_PARSER_V2
{
    public class Form4 : Form
    {
        public static string V11_CHECKER_PATH, V10_CHECKER_PATH;
        public Form4(string file, bool import) { }
        public Form4(string file, string version) { }
    }
}
