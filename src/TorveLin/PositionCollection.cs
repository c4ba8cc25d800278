/*
 * Keeps an ordered list of Position objects on top of CollectionBase. The indexer, Add, AddRange,
 * Contains, IndexOf and Remove all go through the base List, which calls OnValidate before storing
 * a value. A value that is not a Position is therefore refused with an ArgumentException, and
 * AddRange passes each element through that same check.
 */
using System;
using System.Collections;

namespace TorveLin
{
	/// <summary>
	/// A list of <see cref="Position"/> objects (waypoints, track points and route points derive from Position).
	/// </summary>
	[Serializable]
	public class PositionCollection : CollectionBase
	{
		public PositionCollection() { }

		public PositionCollection(int capacity)
			: base(capacity) { }

		public Position this[int index]
		{
			get { return (Position)List[index]; }
			set { List[index] = value; }
		}

		public int Add(Position position)
		{
			return List.Add(position);
		}

		public void AddRange(PositionCollection positions)
		{
			foreach (Position position in positions)
				List.Add(position);
		}

		public bool Contains(Position position)
		{
			return List.Contains(position);
		}

		public int IndexOf(Position position)
		{
			return List.IndexOf(position);
		}

		public void Remove(Position position)
		{
			List.Remove(position);
		}

		protected override void OnValidate(object value)
		{
			// A null value also fails this type test, so null entries are refused as well.
			if (!(value is Position))
				throw new ArgumentException("Only Position objects can be added to a PositionCollection.", "value");
		}
	}
}
