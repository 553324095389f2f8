/// <summary>
/// Point of two doubles ordered only by x, so equal x yields 0 whatever y is; a NaN x also yields
/// 0.
/// </summary>
public struct Punkt : System.IComparable<Punkt> {
	private double xpos;
	private double ypos;
	public Punkt (double x, double y) {
		this.xpos = x;
		this.ypos = y;
	}

	public int CompareTo (Punkt vergl) {
		// comparison based on x-pos
		if (this.xpos < vergl.xpos) {
			return -1;
		}
		if (this.xpos > vergl.xpos) {
			return 1;
		}
		return 0;
	}
}
