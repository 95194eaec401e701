namespace ZedGraph
{
	///
	/// <summary>
	/// Controls how the text label is displayed on 
	/// <see cref="ZedGraph.PieItem" /> objects.
	/// </summary>
	///
	public enum PieLabelType
	{
		/// <summary> Show label and value </summary>
		Name_Value,
		/// <summary> Show label and percentage </summary>
		Name_Percent,
		/// <summary> Show label, value and percentage </summary>
		Name_Value_Percent,
		/// <summary> Show value only </summary>
		Value,
		/// <summary> Show percent only </summary>
		Percent,
		/// <summary> Show label only </summary>
		Name,
		/// <summary> No text in label </summary>
		None
	};
}
