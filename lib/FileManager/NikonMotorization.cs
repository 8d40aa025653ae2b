using System;
using System.Collections.Generic;

namespace FileManager
{
	/// <summary>
	/// NikonMotorConfig.xml: the filter cubes in the fluorescence turret, the condensers in the
	/// condenser turret, and whether DIC and phase contrast are fitted (1) or not (0).
	/// </summary>
	public class NikonMotorizationSerializer
	{
		public FluorescenceTurretConfig FluorescenceTurret = new FluorescenceTurretConfig();
		public CondenserTurretConfig CondenserTurret = new CondenserTurretConfig();

		/// <summary>Empties both turrets and clears DIC and phase contrast.</summary>
		public void ResetSettings()
		{
			FluorescenceTurret.FilterCubes = new TurretItem[0];
			CondenserTurret.Condensers = new TurretItem[0];
			CondenserTurret.DIC = 0;
			CondenserTurret.PhaseContrast = 0;
		}

		/// <summary>types[p - 1] is the type of the cube at turret position p, or -1 when it is empty.</summary>
		public void SaveFluoPositions(int[] types)
		{
			FluorescenceTurret.FilterCubes = ItemsAt(types);
		}

		/// <summary>dbIDs[p - 1] is the database id of the cube at turret position p.</summary>
		public void SaveFluoDbIDs(int[] dbIDs)
		{
			SetDbIDs(FluorescenceTurret.FilterCubes, dbIDs);
		}

		/// <summary>types[p - 1] is the type of the condenser at turret position p, or -1 when it is empty.</summary>
		public void SaveCondPositions(int[] types)
		{
			CondenserTurret.Condensers = ItemsAt(types);
		}

		/// <summary>dbIDs[p - 1] is the database id of the condenser at turret position p.</summary>
		public void SaveCondDbIDs(int[] dbIDs)
		{
			SetDbIDs(CondenserTurret.Condensers, dbIDs);
		}

		private static TurretItem[] ItemsAt(int[] types)
		{
			List<TurretItem> items = new List<TurretItem>();
			for (int i = 0; i < types.Length; ++i)
			{
				if (types[i] < 0)
					continue;
				TurretItem item = new TurretItem();
				item.Type = types[i];
				item.TurretPosition = i + 1;
				items.Add(item);
			}
			return items.ToArray();
		}

		private static void SetDbIDs(TurretItem[] items, int[] dbIDs)
		{
			foreach (TurretItem item in items)
			{
				if (item.TurretPosition >= 1 && item.TurretPosition <= dbIDs.Length)
					item.DbID = dbIDs[item.TurretPosition - 1];
			}
		}
	}

	public class FluorescenceTurretConfig
	{
		public TurretItem[] FilterCubes = new TurretItem[0];
	}

	public class CondenserTurretConfig
	{
		public TurretItem[] Condensers = new TurretItem[0];
		public int DIC;
		public int PhaseContrast;
	}

	/// <summary>An item in a turret: its type, its turret position (from 1) and its database id.</summary>
	public class TurretItem
	{
		public int Type;
		public int TurretPosition;
		public int DbID;
	}
}
