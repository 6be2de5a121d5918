/*
 * A form derived from frmEnhanced, with a static lookup that maps eight integer codes to negative
 * values.
 */
using System.Windows.Forms;
using BaseWin;

namespace BaseListLabel
{
	public class frmPreview : frmEnhanced
	{
		internal static int MapCode(int code)
		{
			switch (code)
			{
			case 65:
				return -117;
			case 66:
				return -3;
			case 67:
				return -116;
			case 72:
				return -4;
			case 73:
				return -9;
			case 74:
				return -11;
			case 75:
				return -14;
			case 82:
				return -15;
			// Every unlisted code, including zero or negative input, yields -1.
			default:
				return -1;
			}
		}
	}
}
