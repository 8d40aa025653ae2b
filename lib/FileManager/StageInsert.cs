using System;
using System.Xml.Serialization;

namespace FileManager
{
	/// <summary>
	/// One container slot of a stage insert: its slot (CommonTypesParms.POSITIONID), container
	/// type (CommonTypesParms.containerType), centre position and size.
	/// </summary>
	public class ContainerConfig
	{
		public int Position;
		public int Type;
		public float XPosition;
		public float YPosition;
		public float Height;
		public float Width;
		public float Radius;
		public float Depth;
		public string Name;

		internal ContainerConfig Copy()
		{
			return (ContainerConfig)MemberwiseClone();
		}
	}

	/// <summary>
	/// A size that a container may have, and how far the container's centre moves for it so that
	/// the middle of the container stays where it was.
	/// </summary>
	public class AvailableDimension
	{
		[XmlAttribute]
		public float Value;
		[XmlAttribute]
		public float Offset;
	}

	/// <summary>
	/// What an insert holds: the number of cap positions, whether each slot can take a container
	/// (1) or not (0), and whether the container types (ChangeType) and sizes (ChangeSize) may be
	/// changed (1) or are fixed (0).
	/// </summary>
	public class StageInsertInfo
	{
		public int CapPositions;
		public int Container1;
		public int Container2;
		public int Container3;
		public int ChangeType;
		public int ChangeSize;
	}

	/// <summary>
	/// One stage insert of StageGeometries.xml: its containers, details, the container types it
	/// supports and the heights and widths allowed on it.
	/// </summary>
	public class ContainerSerializer
	{
		[XmlAttribute]
		public int Type;
		[XmlAttribute]
		public string Name;
		public ContainerConfig[] geometry = new ContainerConfig[0];
		public StageInsertInfo InsertDetails = new StageInsertInfo();
		[XmlArrayItem("Type")]
		public int[] SupportedTypes = new int[0];
		public AvailableDimension[] Heights = new AvailableDimension[0];
		public AvailableDimension[] Widths = new AvailableDimension[0];

		public void GetInsertDetails(ref StageInsertInfo info)
		{
			info.CapPositions = InsertDetails.CapPositions;
			info.Container1 = InsertDetails.Container1;
			info.Container2 = InsertDetails.Container2;
			info.Container3 = InsertDetails.Container3;
			info.ChangeType = InsertDetails.ChangeType;
			info.ChangeSize = InsertDetails.ChangeSize;
		}

		/// <summary>
		/// Fills typeIdxs with the container types that the insert supports; false when it names
		/// none.
		/// </summary>
		public bool GetSupportedLCMTypes(ref int[] typeIdxs, ref int count)
		{
			count = Math.Min(SupportedTypes.Length, typeIdxs.Length);
			Array.Copy(SupportedTypes, typeIdxs, count);
			return count > 0;
		}

		/// <summary>The widths and heights of the left, center and right containers.</summary>
		public void GetDefaultDimensions(out float[] widths, out float[] heights)
		{
			widths = new float[3];
			heights = new float[3];
			foreach (ContainerConfig cc in geometry)
			{
				if (cc.Position >= 0 && cc.Position < 3)
				{
					widths[cc.Position] = cc.Width;
					heights[cc.Position] = cc.Height;
				}
			}
		}

		public bool GetAvailableHeights(ref AvailableDimension[] heights)
		{
			heights = Heights;
			return heights.Length > 0;
		}

		public bool GetAvailableWidths(ref AvailableDimension[] widths)
		{
			widths = Widths;
			return widths.Length > 0;
		}
	}

	/// <summary>
	/// StageGeometries.xml: every stage insert the instrument knows, by type id and name.
	/// </summary>
	public class StageInsertSerializer
	{
		[XmlElement("StageInsert")]
		public ContainerSerializer[] Inserts = new ContainerSerializer[0];

		public int GetStageInsertNames(ref string[] names)
		{
			names = Array.ConvertAll(Inserts, insert => insert.Name);
			return names.Length;
		}

		public bool GetStageInsertName(int type, ref string name)
		{
			ContainerSerializer insert = Find(type);
			if (insert == null)
				return false;
			name = insert.Name;
			return true;
		}

		/// <summary>The type id of the named insert, or -1 when there is none.</summary>
		public int GetStageInsertType(string name)
		{
			ContainerSerializer insert = Array.Find(Inserts, i => i.Name == name);
			return insert == null ? -1 : insert.Type;
		}

		/// <summary>The insert's own object, so that changes to it are written with the file; null when unknown.</summary>
		public void GetCurrentContainerSerializer(int type, ref ContainerSerializer insert)
		{
			insert = Find(type);
		}

		/// <summary>The left, center and right containers of the insert as loaded.</summary>
		public void GetSlideGeometry(int type, out ContainerConfig[] slides)
		{
			slides = new ContainerConfig[3];
			ContainerSerializer insert = Find(type);
			if (insert == null)
				return;
			foreach (ContainerConfig cc in insert.geometry)
			{
				if (cc.Position >= 0 && cc.Position < 3 && slides[cc.Position] == null)
					slides[cc.Position] = cc;
			}
		}

		private ContainerSerializer Find(int type)
		{
			return Array.Find(Inserts, i => i.Type == type);
		}
	}

	/// <summary>
	/// StageInsertConfig.xml: the insert in use and, for each insert, the container geometry the
	/// user chose for it.
	/// </summary>
	public class StageInsertConfigSerializer
	{
		public int CurrentInsertType;
		[XmlElement("InsertGeometry")]
		public InsertGeometry[] Geometries;

		public int GetCurrentInsert()
		{
			return CurrentInsertType;
		}

		public void SetCurrentInsert(int type)
		{
			CurrentInsertType = type;
		}

		/// <summary>The stored geometry of the current insert, or null when none is stored.</summary>
		public void GetSlideGeometry(out ContainerConfig[] slides)
		{
			InsertGeometry stored = Find();
			slides = stored == null ? null : stored.geometry;
		}

		/// <summary>Stores a copy of the geometry for the current insert.</summary>
		public void SetSlideGeometry(ContainerConfig[] slides)
		{
			InsertGeometry stored = Find();
			if (stored == null)
			{
				stored = new InsertGeometry();
				stored.InsertType = CurrentInsertType;
				Geometries = Geometries ?? new InsertGeometry[0];
				Array.Resize(ref Geometries, Geometries.Length + 1);
				Geometries[Geometries.Length - 1] = stored;
			}
			stored.geometry = Array.ConvertAll(slides, cc => cc.Copy());
		}

		/// <summary>The stored geometry of the current insert; the file may hold none at all.</summary>
		private InsertGeometry Find()
		{
			return Geometries == null ? null : Array.Find(Geometries, g => g.InsertType == CurrentInsertType);
		}
	}

	public class InsertGeometry
	{
		[XmlAttribute]
		public int InsertType;
		public ContainerConfig[] geometry;
	}
}
