using System;
using System.Drawing;

namespace IODD_Generator
{
    // Images (PNG;JPG;GIF)
    [Serializable]
    public class ImageWithName_t
    { 
        /// <summary>
        /// Keeps the loaded image together with its name and file path. All three are null until
        /// set.
        /// </summary>
        public Image image;

        public string name;
			
        public string path;
    }

    #region ValueRange

    [Serializable]
    public class NumberValueRange_t
    {
        /// <summary>
        /// Both bounds are Int64, and nothing checks that lower is at most upper.
        /// </summary>
        public Int64 lower;

        public Int64 upper;
    }

    #endregion

    #region Bit_Offset_Calculator

    [Serializable]
    public class PDBitOffSet_t
    {
        public int[] range;

        public int upper;

        /// <summary>
        /// upper equals the array length, so valid indices run from 0 to upper - 1.
        /// </summary>
        public PDBitOffSet_t(int _upper)
        {
            upper = _upper;

            range = new int[_upper];
        }
    }

    [Serializable]
    public class BitOffSet_t
    {
        public int[] range;

        public int upper;

        public BitOffSet_t(int _upper)
        {
            // Unlike PDBitOffSet_t, upper is the last valid index. For example, _upper 8 gives a
            // range of length 8 and upper 7, and _upper 0 gives an empty range with upper -1. A
            // negative size throws.
            upper = (_upper - 1);

            range = new int[_upper];
        }
    }
    #endregion

    [Serializable]
    public class Event_V10_t
    {
        public string code;

        public string type;

        public string mode;

        public External_Text_Collection_t name;

        public External_Text_Collection_t description;
    }


    [Serializable]
    public class MsequenceParameter_t
    {
        public int isduIndex;

        public int operateIndex;

        public int preoperateIndex;

        public int msequneceByte;

        /// <summary>
        /// This is the only constructor, so all four indices must be given together.
        /// </summary>
        public MsequenceParameter_t(int isduIndex, int operateIndex, int preoperateIndex, int msequneceByte)
        {
            this.isduIndex = isduIndex;

            this.operateIndex = operateIndex;

            this.preoperateIndex = preoperateIndex;

            this.msequneceByte = msequneceByte;
        }
    }

    
}
