/*
 * A form class whose shown member turns a fixed set of integer codes into negative values.
 */
namespace LanlaniaGUI
{
	using System.Windows.Forms;
	using System.IO.Compression;
	using Infragistics.Win.UltraWinToolbars;
	using Lanlania;

	public class frmSupportNachricht : frmLanlania
	{
		/// <summary>
		/// A switch maps each listed code to its negative partner, so 116 gives -3 and 141 gives
		/// -251.
		/// </summary>
		internal static int TranslateCode(int code)
		{
			switch (code)
			{
				case 116:
					return -3;
				case 117:
					return -255;
				case 122:
					return -243;
				case 123:
					return -14;
				case 124:
					return -22;
				case 128:
					return -241;
				case 129:
					return -2;
				case 130:
					return -256;
				case 131:
					return -54;
				case 133:
					return -254;
				case 135:
					return -253;
				case 141:
					return -251;
			}

			// Any code not listed, such as 0 or 200, falls through to -1.
			return -1;
		}

	}
}
