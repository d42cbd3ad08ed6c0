/*
 * Mutable value-type rectangle in double coordinates with a visibility flag, used as one bar entry
 * in a layout's bar list. It is a struct, so code that edits an entry read from a list must write
 * the changed copy back to the list.
 */
using System;

internal struct BarBounds
{
    private double _Left;
    private double _Top;
    private double _Width;
    private double _Height;
    private bool _IsVisible;

    /// <summary>
    /// Shorthand that always creates a visible bar.
    /// </summary>
    public BarBounds(double left, double top, double width, double height)
        : this(left, top, width, height, true)
    {
    }

    public BarBounds(double left, double top, double width, double height, bool isVisible)
    {
        _Left = left;
        _Top = top;
        _Width = width;
        _Height = height;
        _IsVisible = isVisible;
    }

    public double Left
    {
        get { return _Left; }
        set { _Left = value; }
    }

    public double Top
    {
        get { return _Top; }
        set { _Top = value; }
    }

    public double Width
    {
        get { return _Width; }
        set { _Width = value; }
    }

    public double Height
    {
        get { return _Height; }
        set { _Height = value; }
    }

    public bool IsVisible
    {
        get { return _IsVisible; }
        set { _IsVisible = value; }
    }

    /// <summary>
    /// Returns the smallest rectangle covering both inputs, and it is always visible whatever the
    /// inputs' flags were. Example: (0,0,2,3) and (1,1,4,1) give left 0, right max(2,5)=5, top 0
    /// and bottom max(3,2)=3, so the result is (0,0,5,3).
    /// </summary>
    public static BarBounds Union(BarBounds first, BarBounds second)
    {
        double left = Math.Min(first.Left, second.Left);
        double right = Math.Max((float)(first.Left + first.Width), (float)(second.Left + second.Width));
        double top = Math.Min(first.Top, second.Top);
        double bottom = Math.Max((float)(first.Top + first.Height), (float)(second.Top + second.Height));
        return new BarBounds(left, top, right - left, bottom - top);
    }
}
