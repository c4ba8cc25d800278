/*
 * Reports the progress of a tile-generation run. Internal fields hold counts, the zoom range and
 * timing, and read-only properties expose them. The Get methods work out elapsed time, throughput
 * and a revised finish time from the start time and the completed-tile count on each call.
 */
using System;

using TorveLin.Shapes;

namespace TorveLin.Tilesets.Engine
{
/// <summary>
///   Holds information about the status of Tileset Generation.
/// </summary>

public class TilesetGenerationStatus
{
	#region Internal Properties

	/// <summary>
	/// Only code in this assembly can write these fields.
	/// </summary>
	internal DateTime		_startTime;
	internal TimeSpan		_projectedTime;
	internal int			_tileCountTotal;
	internal int			_tileCountRendered;
	internal int			_tileCountCompleted;
	internal int			_tileCountEmpty;
	internal int			_tileCountMonotone;
	internal int			_zoomLevelLow;
	internal int			_zoomLevelHigh;
	internal int			_zoomLevelCurrent;
	internal TileSizes		_tileSize;
	internal TargetResolutions	_targetResolution;
	internal bool			_isAborted;

	#endregion

	internal
	TilesetGenerationStatus():base()
	{
	}

	#region Public Methods

	public TimeSpan
	GetRunningTime()
	{
		// Measured against the current local clock, so the result changes on every call.
		return	DateTime.Now.Subtract( _startTime );
	}

	public double
	GetTilesPerSecond()
	{
		// Zero completed tiles gives 0. Zero elapsed seconds gives NaN or infinity.
		return	_tileCountCompleted / GetRunningTime().TotalSeconds;
	}

	public TimeSpan
	GetRevisedRunningTime()
	{
		double	rate = GetTilesPerSecond();
		// Example: 200 tiles done in 50 s gives a rate of 4, so 1000 total tiles gives 250 s.
		double	seconds = (_tileCountTotal) / rate;
		// The negated test also rejects a NaN rate. Any unusable estimate falls back to the
		// projection.
		if ( !(rate > 0) || double.IsNaN( seconds ) || double.IsInfinity( seconds ) || seconds > int.MaxValue )
			return	_projectedTime;
		return	new TimeSpan( 0, 0, (int)Math.Floor( seconds ) );
	}

	public DateTime
	GetRevisedEndTime()
	{
		return	_startTime.Add( GetRevisedRunningTime() );
	}

	#endregion

	#region Public Properties

	public DateTime
	EndTime
	{
		// Uses the fixed projection, unlike GetRevisedEndTime.
		get	{ return	_startTime.Add( _projectedTime ); }
	}

	public DateTime
	StartTime
	{
		get	{ return	_startTime;	}
	}

	public TimeSpan
	ProjectedRunTime
	{
		get	{ return	_projectedTime;	}
	}

	public int
	TotalTileCount
	{
		get	{ return	_tileCountTotal; }
	}

	public int
	RenderedTileCount
	{
		get	{ return	_tileCountRendered; }
	}

	public int
	CompletedTileCount
	{
		get	{ return	_tileCountCompleted; }
	}

	public int
	EmptyTileCount
	{
		get	{ return	_tileCountEmpty; }
	}

	public int
	MonotoneTileCount
	{
		get	{ return	_tileCountMonotone; }
	}

	public int
	MinimumZoomLevel
	{
		get	{ return	_zoomLevelLow; }
	}

	public int
	MaximumZoomLevel
	{
		get	{ return	_zoomLevelHigh; }
	}

	public int
	CurrentZoomLevel
	{
		get	{ return	_zoomLevelCurrent; }
	}

	public TileSizes
	TileSize
	{
		get	{ return	_tileSize; }
	}

	public TargetResolutions
	TargetResolution
	{
		get	{ return	_targetResolution; }
	}

	public bool
	IsAborted
	{
		get	{ return	_isAborted; }
	}

	#endregion
}

}
