/*
 * Holds a mutable pair of integer X and Y coordinates as a value type, copied on assignment.
 */
namespace Resources
{
internal struct Point
{
public int X;
public int Y;
}
}
