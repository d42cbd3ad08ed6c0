/*
 * Holds the geometry of one rendered symbol: a list of bar rectangles and seven horizontal
 * landmark positions. Encoders add rectangles through GetBars and set the landmarks as they reach
 * them. GetBounds then combines every rectangle to size the drawing. GetBars hands out the list
 * itself, so callers add, clear and reorder bars in place.
 */
using System.Collections.Generic;

#region class BarLayout

internal sealed class BarLayout
{
    double _originX;
    double _endX;
    double _markerX;
    double _markerEndX;
    double _centerX;
    double _centerEndX;
    double _lastX;

    /// <summary>
    /// Shared by reference through GetBars, so an edit made by any caller changes this layout.
    /// </summary>
    List<BarBounds> _bars = new List<BarBounds>();

    public BarLayout()
    {
        
    }


    internal List<BarBounds> GetBars()
    {
        return _bars;
    }

    internal BarSize GetBounds()
    {
        // An empty list returns default(BarSize) instead of indexing element 0.
        if (_bars.Count == 0) return default(BarSize);

        //Calculate the full size for all bar elements
        BarBounds be = _bars[0];
        for (int i = 1, icount = _bars.Count; i < icount; i++)
        {
            // Folds every rectangle into one running union, so the result covers the outermost
            // edges of all bars.
            be = BarBounds.Union(be, _bars[i]);
        }

        // Only the union's Width and Height are kept; its position is dropped.
        return new BarSize(be.Width, be.Height);

    }

    public double GetOriginX()
    {
        return _originX;
    }

    public void SetOriginX(double value)
    {
        _originX = value;
    }

    public double GetEndX()
    {
        return _endX;
    }

    public void SetEndX(double value)
    {
        _endX = value;
    }

    public double GetMarkerX()
    {
        return _markerX;
    }

    public void SetMarkerX(double value)
    {
        _markerX = value;
    }

    public double GetMarkerEndX()
    {
        return _markerEndX;
    }

    public void SetMarkerEndX(double value)
    {
        _markerEndX = value;
    }

    public double GetCenterX()
    {
        return _centerX;
    }

    public void SetCenterX(double value)
    {
        _centerX = value;
    }

    public double GetCenterEndX()
    {
        return _centerEndX;
    }

    public void SetCenterEndX(double value)
    {
        _centerEndX = value;
    }

    public double GetLastX()
    {
        return _lastX;
    }

    public void SetLastX(double value)
    {
        _lastX = value;
    }
}

#endregion
