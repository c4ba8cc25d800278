using System.Drawing;

namespace TorveLin.Gps.Controls
{
	/// <summary>
	/// A compass gauge: the plain <see cref="CompassBase"/> with a face of ticks and cardinal
	/// labels and a <see cref="CompassNeedle"/> that follows <see cref="CompassBase.Bearing"/>.
	/// </summary>
	public class Compass : CompassBase
	{
		public Compass()
			: base("Compass")
		{
			Pointers.Add(new CompassNeedle());
			Pointers[0].Invalidated += OnInvalidated;

			MajorTick = new Tick(8, new Percent(0.9f), Percent.OneHundredPercent, MajorTickColor, 3);
			MinorTick = new Tick(72, new Percent(0.95f), Percent.OneHundredPercent, MinorTickColor, 1);

			SetupLabels();
		}

		protected override void OnSetupLabels()
		{
			string[] cardinals = { "N", "E", "S", "W" };

			for (int i = 0; i < cardinals.Length; i++)
			{
				Labels.Add(new RadialText(cardinals.Length, new Percent(0.75f), MajorFontColor, MajorFont, i, cardinals[i], true));
			}
		}

		protected override void OnBackBufferResize()
		{
			base.OnBackBufferResize();
			CreateBackground();
		}
	}
}
