using System;
using System.Xml.Serialization;

namespace FileManager
{
	/// <summary>
	/// TurretConfig.xml: the turret position of each objective (0 when not fitted) and the focus
	/// information of the seven objectives, 2X to 100X.
	/// </summary>
	public class turretSerializer
	{
		public int objective2X;
		public int objective4X;
		public int objective10X;
		public int objective20X;
		public int objective40X;
		public int objective60X;
		public int objective100X;

		/// <summary>One row per objective, 2X first.</summary>
		[XmlArrayItem("Objective")]
		public ObjectiveFocus[] FocusInfo = new ObjectiveFocus[0];

		/// <summary>
		/// Copies the stored focus information into the given arrays: zOffsets[objective, direction,
		/// fluid] and parfocalOffsets[objective, column]. Returns the number of objective rows
		/// stored.
		/// </summary>
		public int GetObjFocusInfo(ref int[,,] zOffsets, ref float[,] parfocalOffsets)
		{
			int directions = zOffsets.GetLength(1), fluids = zOffsets.GetLength(2);
			for (int obj = 0; obj < FocusInfo.Length && obj < parfocalOffsets.GetLength(0); ++obj)
			{
				int[] z = FocusInfo[obj].ZOffsets ?? new int[0];
				for (int i = 0; i < z.Length && i < directions * fluids; ++i)
					zOffsets[obj, i / fluids, i % fluids] = z[i];
				float[] p = FocusInfo[obj].ParfocalOffsets ?? new float[0];
				for (int i = 0; i < p.Length && i < parfocalOffsets.GetLength(1); ++i)
					parfocalOffsets[obj, i] = p[i];
			}
			return FocusInfo.Length;
		}

		/// <summary>
		/// Stores the focus information of every objective row; a null zOffsets keeps the stored
		/// z offsets.
		/// </summary>
		public void SetObjFocusInfo(int[,,] zOffsets, float[,] parfocalOffsets)
		{
			ObjectiveFocus[] rows = new ObjectiveFocus[parfocalOffsets.GetLength(0)];
			for (int obj = 0; obj < rows.Length; ++obj)
			{
				ObjectiveFocus row = rows[obj] = new ObjectiveFocus();
				row.ParfocalOffsets = new float[parfocalOffsets.GetLength(1)];
				for (int i = 0; i < row.ParfocalOffsets.Length; ++i)
					row.ParfocalOffsets[i] = parfocalOffsets[obj, i];
				if (zOffsets == null)
				{
					row.ZOffsets = obj < FocusInfo.Length ? FocusInfo[obj].ZOffsets : null;
					continue;
				}
				int fluids = zOffsets.GetLength(2);
				row.ZOffsets = new int[zOffsets.GetLength(1) * fluids];
				for (int i = 0; i < row.ZOffsets.Length; ++i)
					row.ZOffsets[i] = zOffsets[obj, i / fluids, i % fluids];
			}
			FocusInfo = rows;
		}
	}

	/// <summary>
	/// One objective's focus information, as space-separated lists: the z offsets by direction
	/// and immersion fluid, and the parfocal columns (0: focus position, 1: immersion fluid).
	/// </summary>
	public class ObjectiveFocus
	{
		[XmlAttribute]
		public int[] ZOffsets;
		[XmlAttribute]
		public float[] ParfocalOffsets;
	}

	/// <summary>
	/// SerialComm.xml: demo mode (simulate = 1 stops all communication with the hardware) and the
	/// port of the Exfo lamp ("0": CCU, "1": COM).
	/// </summary>
	public class commPortSerializer
	{
		public int simulate;
		public string exfoPort;
	}

	/// <summary>EnhLaserThrehold.xml: the emit threshold (0 - 100) of the enhanced UV laser.</summary>
	public class ehLaserThresholdSerializer
	{
		public float uvEmitThreshold;
	}
}
