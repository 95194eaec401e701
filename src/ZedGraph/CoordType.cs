namespace ZedGraph
{
    ///
    /// <summary>
    /// Define the possible coordinate systems types</summary>
    ///
    public enum CoordType
    {
        /// <summary>Coordinates are fractions of the chart rectangle.</summary>
        ChartFraction,
        /// <summary>Coordinates are fractions of the pane rectangle.</summary>
        PaneFraction,
        /// <summary>Coordinates are values on the X and Y axis scales.</summary>
        AxisXYScale,
        /// <summary>Coordinates are values on the X and Y2 axis scales.</summary>
        AxisXY2Scale,
        /// <summary>X is a fraction of the chart rectangle, Y a fraction of the pane rectangle.</summary>
        XChartFractionYPaneFraction,
        /// <summary>X is a fraction of the pane rectangle, Y a fraction of the chart rectangle.</summary>
        XPaneFractionYChartFraction,
        /// <summary>X is a value on the X axis scale, Y a fraction of the chart rectangle.</summary>
        XScaleYChartFraction,
        /// <summary>X is a fraction of the chart rectangle, Y a value on the Y axis scale.</summary>
        XChartFractionYScale,
        /// <summary>X is a fraction of the chart rectangle, Y a value on the Y2 axis scale.</summary>
        XChartFractionY2Scale

    }
}
