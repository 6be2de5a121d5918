namespace LanlaniaGUI
{
    using Infragistics.Win;
    using System.Collections.Generic;

    public class Appearances
    {
     public static List<string> aAppearancesNames = new List<string>();
     public static List<Appearance> aAppearances = new List<Appearance>();
    }
}
