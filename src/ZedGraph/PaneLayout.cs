namespace ZedGraph
{
	///
	/// <summary>
	/// This enumeration defines the layout style to be applied to a <see cref="ZedGraph.MasterPane"/>.
	/// </summary>
	///
	public enum PaneLayout
	{
		/// <summary>
		/// Causes the <see cref="ZedGraph.MasterPane"/> to display as near to a square as possible
		/// </summary>
		ForceSquare = 0,
		/// <summary>
		/// Indicates that the layout style should use the smallest number of rows
		/// (e.g., 2 cols X 1 row rather than 1 col X 2 rows)
		/// </summary>
		SquareColPreferred = 1,
		/// <summary>
		/// Indicates that the layout style should use the smallest number of columns
		/// (e.g., 1 col X 2 rows rather than 2 cols X 1 row)
		/// </summary>
		SquareRowPreferred = 2,
		/// <summary>
		/// Indicates the specific layout of 1 row X N columns.
		/// The <see cref="ZedGraph.MasterPane.PaneList" /> determines the total
		/// number of panes.
		/// </summary>
		SingleRow = 3,
		/// <summary>
		/// Indicates the specific layout of 1 column X N rows.
		/// The <see cref="ZedGraph.MasterPane.PaneList" /> determines the total
		/// number of panes.
		/// </summary>
		SingleColumn = 4,
		/// <summary>
		/// Indicates the specific layout of 1 row X 2 columns;
		/// If too many <see cref="ZedGraph.GraphPane"/>'s are defined
		/// In the <see cref="ZedGraph.MasterPane.PaneList" />, the remaining
		/// <see cref="ZedGraph.GraphPane"/>'s are hidden.
		/// </summary>
		ExplicitCol12 = 5,
		/// <summary>
		/// Indicates the specific layout of 2 rows X 1 column;
		/// If too many <see cref="ZedGraph.GraphPane"/>'s are defined
		/// In the <see cref="ZedGraph.MasterPane.PaneList" />, the remaining
		/// <see cref="ZedGraph.GraphPane"/>'s are hidden.
		/// </summary>
		ExplicitCol21 = 6,
		/// <summary>
		/// Indicates the specific layout of 2 rows X 3 columns;
		/// If too many <see cref="ZedGraph.GraphPane"/>'s are defined
		/// In the <see cref="ZedGraph.MasterPane.PaneList" />, the remaining
		/// <see cref="ZedGraph.GraphPane"/>'s are hidden.
		/// </summary>
		ExplicitCol23 = 7,
		/// <summary>
		/// Indicates the specific layout of 3 rows X 2 columns;
		/// If too many <see cref="ZedGraph.GraphPane"/>'s are defined
		/// In the <see cref="ZedGraph.MasterPane.PaneList" />, the remaining
		/// <see cref="ZedGraph.GraphPane"/>'s are hidden.
		/// </summary>
		ExplicitCol32 = 8,
		/// <summary>
		/// Indicates the specific layout of 1 column X 2 rows;
		/// If too many <see cref="ZedGraph.GraphPane"/>'s are defined
		/// In the <see cref="ZedGraph.MasterPane.PaneList" />, the remaining
		/// <see cref="ZedGraph.GraphPane"/>'s are hidden.
		/// </summary>
		ExplicitRow12 = 9,
		/// <summary>
		/// Indicates the specific layout of 2 columns X 1 row;
		/// If too many <see cref="ZedGraph.GraphPane"/>'s are defined
		/// In the <see cref="ZedGraph.MasterPane.PaneList" />, the remaining
		/// <see cref="ZedGraph.GraphPane"/>'s are hidden.
		/// </summary>
		ExplicitRow21 = 10,
		/// <summary>
		/// Indicates the specific layout of 3 columns X 2 rows;
		/// If too many <see cref="ZedGraph.GraphPane"/>'s are defined
		/// In the <see cref="ZedGraph.MasterPane.PaneList" />, the remaining
		/// <see cref="ZedGraph.GraphPane"/>'s are hidden.
		/// </summary>
		ExplicitRow23 = 11,
		/// <summary>
		/// Indicates the specific layout of 2 columns X 3 rows;
		/// If too many <see cref="ZedGraph.GraphPane"/>'s are defined
		/// In the <see cref="ZedGraph.MasterPane.PaneList" />, the remaining
		/// <see cref="ZedGraph.GraphPane"/>'s are hidden.
		/// </summary>
		ExplicitRow32 = 12
	}
}
