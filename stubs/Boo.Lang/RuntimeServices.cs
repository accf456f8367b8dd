// Stand-in for the Boo runtime: Boo's + between a string and any value, as compiled Boo scripts call it.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(string lhs, object rhs) { return lhs + rhs; }
	}
}
