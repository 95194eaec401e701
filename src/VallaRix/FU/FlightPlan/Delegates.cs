namespace VallaRix.FU.FlightPlan {

    /// <summary>Returns the icon indexes for the given grid row.</summary>
    public delegate int[] delegateGet2IconIndexForRow(int row);

    /// <summary>Returns the icon index for the given grid row.</summary>
    public delegate int delegateGetIconIndexForRow(int row);
}
