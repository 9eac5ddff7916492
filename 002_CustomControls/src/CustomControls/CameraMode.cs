namespace CustomControls
{
	/// <summary>
	/// Enumurates the 3 different modes that are available in the digital recorder
	/// </summary>
	public enum CameraMode
	{
		Continuous,
		Motion,
		EMail,
	}
}
