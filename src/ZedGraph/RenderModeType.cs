namespace ZedGraph
{
	///
	/// <summary>
	/// This enumeration allows you to check the current <see cref="RenderModeType"/>, to
	/// if your code should be rendering for an image tag or if it should be rendering raw
	/// images.
	/// </summary>
	///
	public enum RenderModeType {
		/// <summary>
		/// Specifies that ZedGraph should write an image tag that specifies an image to be loaded
		/// rather than outputing the actual rendered image.
		/// </summary>
		ImageTag, 
		
		/// <summary>
		/// Specifies that ZedGraph should render raw (binary) images and output them.
		/// </summary>
		RawImage
	};
}
