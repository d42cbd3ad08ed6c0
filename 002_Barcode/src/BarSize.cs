/// <summary>
/// Mutable width-and-height pair; the UPC builders read an add-on layout's overall extent from it
/// to place the main code.
/// </summary>
internal struct BarSize
{
    private double _Width;
    private double _Height;

    public BarSize(double width, double height)
    {
        _Width = width;
        _Height = height;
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
}
