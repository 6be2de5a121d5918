// Stand-in for the Appearance class of the commercial Infragistics control suite, which is not
// available here. It holds nothing: LanlaniaGUI.Appearances only keeps a list of them.
namespace Infragistics.Win
{
    public class Appearance
    {
    }
}
