namespace Microsoft.Office.PowerPoint.STAMP.Core
{
    /// <summary>
    /// What happens to captions when media is added to a presentation.
    /// </summary>
    public enum MediaAddedOption
    {
        None,
        CreateCaptions,
        ImportCaptions
    }
}
