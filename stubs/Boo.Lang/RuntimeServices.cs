// Stand-in for the Boo runtime: Boo's + between a string and any value, as compiled Boo scripts call it.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(string lhs, object rhs) { return lhs + rhs; }
	}
}

// Scripts import Boo.Lang without using a type from it; this marks the namespace.
namespace Boo.Lang
{
	public static class Builtins { }
}
