using System.Drawing;
using System.ComponentModel;

namespace TorveLin.Drawing
{
	/// <summary>
	/// In reference to the <see cref="Interpolator"/>, this utility class will
	/// allow you to work with colors (using <see cref="Color"/>) and perform
	/// linear interpolation for color ranges. Consider the following example:
	/// 
	/// <code>
	/// ColorInterpolator interp = new ColorInterpolator(Color.Red, Color.Green, 4);
	/// foreach(Color c in interp)
	/// {
	///		g.FillRectangle(new SolidBrush(c));
	/// }
	/// </code>
	/// 
	/// In this example, interp will return four colors between red and green, and
	/// fill 4 rectangles with those colors on the graphics area g.
	/// </summary>
	[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public sealed class ColorInterpolator
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ColorInterpolator"/> class.
		/// </summary>
		static ColorInterpolator()
		{
			LicenseRoot.Activate();
		}

		Interpolator A = new Interpolator();
		Interpolator R = new Interpolator();
		Interpolator G = new Interpolator();
		Interpolator B = new Interpolator();

		/// <summary>
		/// Initializes a new instance of the <see cref="ColorInterpolator"/> class.
		/// </summary>
		public ColorInterpolator(Color startColor, Color endColor, int count)
		{
			Count = count;
			StartColor = startColor;
			EndColor = endColor;
		}

		/// <summary>
		/// The color returned given an index [0..Count]
		/// </summary>
		[Browsable(false)]
		public Color this[int index]
		{
			get { return Color.FromArgb((byte)A[index], (byte)R[index], (byte)G[index], (byte)B[index]); }
		}

		/// <summary>
		/// Gets or sets the interpolation method used when interpolating values between
		/// the color range.
		/// </summary>
		public InterpolationMethod InterpolationMethod
		{
			get { return R.InterpolationMethod; }
			set
			{
				A.InterpolationMethod = value;
				R.InterpolationMethod = value;
				G.InterpolationMethod = value;
				B.InterpolationMethod = value;
			}
		}

		/// <summary>
		/// Gets or sets the start color.
		/// </summary>
		public Color StartColor
		{
			get { return Color.FromArgb((byte)A.Minimum, (byte)R.Minimum, (byte)G.Minimum, (byte)B.Minimum); }
			set
			{
				A.Minimum = value.A;
				R.Minimum = value.R;
				G.Minimum = value.G;
				B.Minimum = value.B;
			}
		}

		/// <summary>
		/// Gets or sets the end color.
		/// </summary>
		public Color EndColor
		{
			get { return Color.FromArgb((byte)A.Maximum, (byte)R.Maximum, (byte)G.Maximum, (byte)B.Maximum); }
			set
			{
				A.Maximum = value.A;
				R.Maximum = value.R;
				G.Maximum = value.G;
				B.Maximum = value.B;
			}
		}

		/// <summary>
		/// Gets or sets the number of discreet colors the interpolation generates.
		/// </summary>
		public int Count
		{
			get { return R.Count; }
			set
			{
				A.Count = value;
				R.Count = value;
				G.Count = value;
				B.Count = value;
			}
		}
	}
}
