// Stand-in for the skinning ActiveX control (AxWBOCXLib.AxWbocx), which is outside code and
// needs COM: it takes the calls the form makes, says what it was asked to load, and draws no
// skin.
using System;
using System.Windows.Forms;

namespace AxWBOCXLib
{
	public class AxWbocx : AxHost
	{
		private string rootPath = "";

		public AxWbocx() : base("00000000-0000-0000-0000-000000000000")
		{
		}

		// There is no ActiveX control to create (Mono's AxHost throws here).
		protected override void CreateHandle()
		{
		}

		// Mono's AxHost throws here too, on every key pressed in the form.
		protected override bool ProcessMnemonic(char charCode)
		{
			return false;
		}

		public void SetRootPath(short mode)
		{
		}

		public void SetRootPathStr(string path)
		{
			rootPath = path;
		}

		public void LoadUIS(string uisFile)
		{
			Console.WriteLine("Skin stand-in: no skin drawn for " + rootPath + "\\" + uisFile);
		}

		public void InitWB()
		{
		}

		public void DoWindow(int hWnd)
		{
		}

		public void ForceBackgrounds(bool force)
		{
		}
	}
}
