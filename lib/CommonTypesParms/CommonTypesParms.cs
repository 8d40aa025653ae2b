namespace CommonTypesParms
{
	/// <summary>
	/// Kinds of container on the stage. The value is the index of the name in the form's TYPESTR
	/// list, so new kinds are added at the end.
	/// </summary>
	public enum containerType { Undefined, Slide, Dish, Cap, Plate, Offload, Calibrate, Others }

	/// <summary>
	/// The three container slots of a stage insert. POSITIONID and LCMPosition name the same slot
	/// with the same number, since both are compared with ContainerConfig.Position.
	/// </summary>
	public enum POSITIONID { LEFTSLIDE, CENTERSLIDE, RIGHTSLIDE }
	public enum LCMPosition { LEFT, MIDDLE, RIGHT }

	/// <summary>Index of a slot in the three-slot arrays.</summary>
	public enum PositionIndex { LEFT_POS = 0, MIDDLE_POS = 1, RIGHT_POS = 2 }

	/// <summary>Type ids of the slide stage inserts in StageGeometries.xml.</summary>
	public enum STAGEINSERTxxx { DefaultOld = 0, Old = 1 }

	/// <summary>Mosaic kinds; MICROPLATE is also the type id of the microplate stage insert.</summary>
	public enum MosaicType { MICROPLATE = 2 }

	/// <summary>The six positions of the objective turret.</summary>
	public enum TurretPosition { OBJ1 = 1, OBJ2, OBJ3, OBJ4, OBJ5, OBJ6 }

	/// <summary>Immersion fluid codes kept in column 1 of an objective's focus row.</summary>
	public enum ImmersionFluidType { CEDAR_OIL = 200, NO_OIL = 300 }
}
