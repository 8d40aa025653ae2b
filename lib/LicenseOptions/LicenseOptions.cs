using System;
using System.Xml.Serialization;

namespace LicenseOptions
{
	/// <summary>
	/// Load lists (HardwareLoad.xml, SoftwareLoad.xml): the assembly and type names of the parts
	/// that the instrument software loads.
	/// </summary>
	public class licenseOptions
	{
		public class assemblyTypeNames
		{
			public string assemblyName;
			public string typeName;
		}

		public class assemblyTypeNamesSerializer
		{
			/// <summary>
			/// The list as filled in by its owner, which may leave unused slots null.
			/// </summary>
			[XmlIgnore]
			public assemblyTypeNames[] names;

			/// <summary>
			/// What is written to and read from the file: the entries of names without the
			/// unused slots.
			/// </summary>
			[XmlArray("names")]
			public assemblyTypeNames[] namesInFile
			{
				get { return names == null ? null : Array.FindAll(names, n => n != null); }
				set { names = value; }
			}
		}
	}
}
