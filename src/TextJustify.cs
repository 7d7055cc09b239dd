namespace TorleVan
{
    /// <summary>
    /// Where a text's position sits on the text: a row (top, middle, bottom) and a column (left, center, right).
    /// </summary>
    public enum TextJustify
    {
        TopLeft,
        TopCenter,
        TopRight,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        BottomLeft,
        BottomCenter,
        BottomRight
    }
}
