using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using TorveLin.Drawing;
using TorveLin.Projections;
using TorveLin.Shapes.Properties;
using RectangleF = System.Drawing.RectangleF;

namespace TorveLin.Shapes
{
	#region Class Tile
	/// <summary>
	/// Provides a representation of set geographic bounds, with a bitmap image as the display of this object.
	/// </summary>
	public class Tile : Picture
	{
		private int _X;
		private int _Y;
		private int _ZoomLevel;
		private bool _IsDisposed;
		// --- The original source rectangle that the tile was created with. Used
		//     to draw the tile.
		private Rectangle _SourceRect;

		/// <summary>
		/// Provides a generic loading image that is used to communicate to the user
		/// that the tiles are being loaded (while working in Wms)  
		/// </summary>
		public static readonly Image LoadingTileImage = Properties.Resources.EmptyTile;

		/// <summary>
		/// Provides a "No Data" image that is used to communicate to the user
		///	that the tiles do not exist (work in Wms)
		///	</summary> 
		public static readonly Image NoDataTileImage = Properties.Resources.NoData;

		/// <summary>
		/// Provides a sync root object so that on one can access this object at the same
		/// time.
		/// </summary>
		public object SyncRoot = new object();

		#region .ctor
		/// <summary>Initializes a new instance of the <see cref="Tile"/> class.</summary>
		/// <overloads>Initializes a new instance of the <see cref="Tile"/> class.</overloads>
		/// <param name="projection">Set the projection.</param>
		/// <param name="image">Sets the bitmap image of this layer.</param>
		/// <param name="zoomLevel">The zoom level.</param>
		/// <param name="x">The x.</param>
		/// <param name="y">The y.</param>
		public Tile(Projection projection, Image image, int zoomLevel, int x, int y)
			: base(projection, image)
		{
			this._X = x;
			this._Y = y;
			this._ZoomLevel = zoomLevel;

			// --- This source rect is the original
			this._SourceRect = new Rectangle(0, 0, image.Width, image.Height);
		}
		#endregion

		#region Static Operations
		#region GetTileNameString
		internal static string GetTileNameString(int zoomLevel, int x, int y)
		{
			return zoomLevel.ToString() + "-" + x.ToString() +
				"-" + y.ToString();
		}
		#endregion

		#region ParseTileNameString
		internal static void ParseTileNameString(string tileName, out int zoomLevel, out int x, out int y)
		{
			string[] values = tileName.Split(new char[] { '-' });
			if (values.Length != 3)
				throw new FormatException("The tilename string provided is not a valid tile name string");
			try
			{
				zoomLevel = Int32.Parse(values[0]);
				x = Int32.Parse(values[1]);
				y = Int32.Parse(values[2]);
			}
			catch (FormatException fe)
			{
				throw new FormatException("The tilename string provided is not a valid tile name string", fe);
			}
		}
		#endregion
		#endregion

		#region Properties

		/// <summary>Gets the X axis of this tile.</summary>
		/// <value>The x position.</value>
		public int X
		{
			get { return this._X; }
		}


		/// <summary>Gets the Y axis of this tile.</summary>
		/// <value>The y position.</value>
		public int Y
		{
			get { return this._Y; }
		}

		/// <summary>Gets the zoom level of this tile.</summary>
		/// <value>The zoom level.</value>
		public int ZoomLevel
		{
			get { return this._ZoomLevel; }
		}
		/// <summary>
		/// Gets a value indicating whether this instance is disposed.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this instance is disposed; otherwise, <c>false</c>.
		/// </value>
		public bool IsDisposed
		{
			get { return this._IsDisposed; }
		}
		#endregion

		#region Operations

		internal void SavePng(string filePath)
		{
			lock (this.SyncRoot)
			{
				FileStream fileStream = null;
				try
				{
					fileStream = new FileStream(filePath, FileMode.Create,
						FileAccess.Write, FileShare.None);
					base.Save(fileStream, ImageFormat.Png);
					fileStream.Close();
				}
				catch (ArgumentException)
				{
				}
				finally
				{
					if (fileStream != null)
						fileStream.Close();
				}
			}
		}

		internal string GetFileName()
		{
			return GetTileNameString(this._ZoomLevel, this._X, this._Y);
		}

		#endregion

		#region Overrides ProjectedRasterLayer
		/// <summary>
		/// Gets the X/Y and width/height of the tile.
		/// </summary>
		protected override RectangleF CalculateProjectedExtent()
		{
			return new RectangleF(this._X, this._Y, 1, 1);
		}

		///<summary>Determines whether this layer is visible at the specified zoom factor</summary>
		///<remarks>
		///The zoom factor can be determined by calculating the pixel to world transform on 
		///the graphics context.  
		///</remarks>
		///<param name='context'>Context to compare with</param>
		///<returns>
		///	<c>true</c>. Typically a layer is not visible when it is too small to see.  
		///	This method allows a layer to determine if it can be seen at the specified graphics context
		///	used in the paint event.
		///</returns>
		public override bool CanPaint(GraphicsContext context)
		{
			return this.Visible;
		}

		/// <summary>
		/// Releases resources used by this layer
		/// </summary>
		///	<remarks>
		///	Derived objects should release any resources, but remember to still call back 
		///	into the base class.
		///	</remarks>
		///<param name='disposing'>Determines whether this object is being finalized or disposed by the user</param>
		protected override void Dispose(bool disposing)
		{
			if (_IsDisposed) return;
			_IsDisposed = true;

			//Do not dispose the loading or nodata images
			if (!this.Image.Equals(LoadingTileImage) && !this.Image.Equals(NoDataTileImage))
				this.Image.Dispose();

			base.Dispose(disposing);
		}

		/// <summary>
		/// Handles output on graphics
		/// </summary>
		protected override void OnPaint(GraphicsContext context)
		{
			lock (this.SyncRoot)
			{
				Rectangle pixelImageRect = new Rectangle(this.X * this.Image.Width,
					this.Y * this.Image.Height, this.Image.Width, this.Image.Height);
								
				context.Graphics.DrawImage(this.Image, context.ToPixelCF(pixelImageRect), 0, 0,
					this.Image.Width, this.Image.Height, GraphicsUnit.Pixel,
					GraphicsContext.TransparentAttribute);
			}
		}

		///<summary>
		///	Searches this object for geographic objects given a projected point
		///</summary>
		///<remarks>
		///	This method allows implementors to not worry about the projection of the coordinates.
		///	All geographic objects should return true if they contain the projected point
		/// </remarks>
		///<param name="projectedPoint">The particular projected point to check on</param>
		///<param name="results">The results found. No objects found is an empty list.</param>
		public override void Search(PointF projectedPoint, List<GeographicObject> results)
		{
		}

		///<summary>Gets a value indicating whether this layer intercepts search calls or not.</summary>
		///<remarks>
		///<para>
		///If any children intercept search calls, this property returns false
		///</para>
		///<para>
		///Derived classes can use this property to determine whether sub-objects can be placed in the internal tree
		///for optimized searching.  Most of the objects in this library return false.  
		///</para>
		///</remarks>
		public override bool IsEmpty
		{
			get { return false; }
		}
		/// <summary>Gets the ZOrder of this tile as 0.  Tiles are always drawn towards the background.</summary>
		/// <value>Gets the name.</value>
		public override int ZOrder
		{
			get { return 0; }
		}
		#endregion
		#region Overrides Object

		/// <summary>
		/// Returns a <see cref="string"/> that represents the tile
		/// </summary>
		/// <returns>A string that has the x, y, and zoom level of the Tile</returns>
		public override string ToString()
		{
			return "(" + _X + ", " + _Y + ") Zoom Level = " + _ZoomLevel;
		}

		#endregion
	}
	#endregion
}
