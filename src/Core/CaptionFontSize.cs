namespace Microsoft.Office.PowerPoint.STAMP.Core
{
    /// <summary>
    /// A caption font size: a size in points, or Auto, which has no point size.
    /// </summary>
    public class CaptionFontSize
    {
        public static readonly CaptionFontSize Auto = new CaptionFontSize(null);

        public CaptionFontSize(float? pointSize)
        {
            PointSize = pointSize;
        }

        public float? PointSize { get; private set; }

        public bool IsAuto
        {
            get { return PointSize == null; }
        }
    }
}
