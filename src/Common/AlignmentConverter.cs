using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.Office.PowerPoint.STAMP.Common
{
    public static class AlignmentConverter
    {
        /// <summary>
        /// Left, centre and right become near, centre and far; no alignment is near.
        /// </summary>
        public static StringAlignment ConvertToStringAlignment(HorizontalAlignment? alignment)
        {
            switch (alignment)
            {
                case HorizontalAlignment.Center:
                    return StringAlignment.Center;
                case HorizontalAlignment.Right:
                    return StringAlignment.Far;
                default:
                    return StringAlignment.Near;
            }
        }
    }
}
