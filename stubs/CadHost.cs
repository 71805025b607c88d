// Stand-in for the CAD host program's drawing interface. The CAD system that loads this
// plug-in can't be had here, so this keeps every line it is handed, in order, for a caller to
// read back instead of drawing it. It is compiled into GAwireMS here (src/GAwireMS.csproj).
using System.Collections.Generic;

internal static class CadHost
{
	/// <summary>
	/// The lines drawn so far, each as x1, y1, z1, x2, y2, z2.
	/// </summary>
	internal static readonly List<double[]> Linien = new List<double[]>();

	internal static void linie_zeichnen(double x1, double y1, double z1, double x2, double y2, double z2)
	{
		Linien.Add(new double[] { x1, y1, z1, x2, y2, z2 });
	}
}
