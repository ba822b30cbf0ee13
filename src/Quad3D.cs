/*
 * Declares an empty class that has only a parameterless constructor.
 */
namespace InkTD
{
	public class Quad3D
	{
		public Quad3D()
		{
		}
	}
}
