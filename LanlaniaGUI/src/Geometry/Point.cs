/*
 * Plain mutable pair of integer X and Y coordinates, copied by value.
 */
namespace Geometry
{
	internal struct Point
	{
		public int X;
		public int Y;
	}
}
