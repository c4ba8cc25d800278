using System.Drawing;

namespace TorveLin.Drawing
{
	///<summary>
	///Interpolation class for calculating a <see cref="Color" /> range. Stores its internals in a better precision
	///format than an 8-bit component color type.
	///</summary>
	public sealed class ColorInterpolator
	{
		static ColorInterpolator()
		{
			LicenseRoot.Activate();
		}

		private Interpolator R = new Interpolator();
		private Interpolator G = new Interpolator();
		private Interpolator B = new Interpolator();

		///<summary>
		///The constructor for ColorInterpolator.
		///</summary>
		///<param name="startColor">The color that marks the beginning of the color range.</param>
		///<param name="endColor">The color that marks the end of the color range.</param>
		///<param name="count">The number of iterations in the color range.</param>
		public ColorInterpolator(Color startColor, Color endColor, int count)
		{
			Count = count;
			StartColor = startColor;
			EndColor = endColor;
		}

		///<summary>
		///Gets a specific <see cref="Color" /> value at the specified index.
		///</summary>
		///<param name="index">The position in the color value range.</param>
		///<returns>The <see cref="Color" /> value in the range.</returns>
		public Color this[int index]
		{
			get
			{
				return Color.FromArgb((byte)R[index], (byte)G[index], (byte)B[index]);
			}
		}

		///<summary>
		///Gets or sets the <see cref="InterpolationMethod" /> of the ColorInterpolator.
		///</summary>
		public InterpolationMethod InterpolationMethod
		{
			get
			{
				return R.InterpolationMethod;
			}
			set
			{
				R.InterpolationMethod = value;
				G.InterpolationMethod = value;
				B.InterpolationMethod = value;
			}
		}

		///<summary>
		///Gets or sets the start color of the color range.
		///</summary>
		public Color StartColor
		{
			get
			{
				return Color.FromArgb((byte)R.Minimum, (byte)G.Minimum, (byte)B.Minimum);
			}
			set
			{
				R.Minimum = value.R;
				G.Minimum = value.G;
				B.Minimum = value.B;
			}
		}

		///<summary>
		///Gets or sets the end color of the color range.
		///</summary>
		public Color EndColor
		{
			get
			{
				return Color.FromArgb((byte)R.Maximum, (byte)G.Maximum, (byte)B.Maximum);
			}
			set
			{
				R.Maximum = value.R;
				G.Maximum = value.G;
				B.Maximum = value.B;
			}
		}

		///<summary>
		///Gets or sets the count of the color values iteration.
		///</summary>
		public int Count
		{
			get
			{
				return R.Count;
			}
			set
			{
				R.Count = value;
				G.Count = value;
				B.Count = value;
			}
		}
	}
}
