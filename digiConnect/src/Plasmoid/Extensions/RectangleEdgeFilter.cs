namespace Plasmoid.Extensions
{
  /// <summary>
  /// Values are single bits, so edges combine with bitwise OR; All is 1|2|4|8.
  /// </summary>
  public enum RectangleEdgeFilter
  {
    /// <summary>
    /// No edges.
    /// </summary>
    None = 0,

    /// <summary>
    /// The upper-left edge of the rectangle.
    /// </summary>
    TopLeft = 1,

    /// <summary>
    /// The upper-right edge of the rectangle.
    /// </summary>
    TopRight = 2,

    /// <summary>
    /// The lower-left edge of the rectangle.
    /// </summary>
    BottomLeft = 4,

    /// <summary>
    /// The lower-right edge of the rectangle.
    /// </summary>
    BottomRight = 8,

    /// <summary>
    /// All edges of the rectangle.
    /// </summary>
    All = 15
  }
}
