namespace GarteTo.Examples.Charts.Features {
	/// <summary>Point structure to store values of the "oscilloscope".</summary>
	public class OscilloscopePoint {
		//Value
		private double point;

		//Property giving access to the private field - a value of the Oscilloscope instance
		public double Point {
			get { return point; }
		}

		/// <summary>Initializes a new instance of the OscilloscopePoint class.</summary>
		/// <param name="point">Specifies the <see cref="Point">Point</see> property value. </param>
		public OscilloscopePoint(double point) {
			// The value is fixed at construction; the class exposes no setter, so a reading cannot
			// change after it is created.
			this.point = point;
		} //constructor
	} //class OscilloscopePoint
} //namespace GarteTo.Examples.Charts.Features 
