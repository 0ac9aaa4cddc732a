// Stand-in for Boo's runtime (Boo.Lang.dll), which no registry serves: the one helper the scripts call.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		// The + of a string and any value: the two joined as text.
		public static string op_Addition(string lhs, object rhs)
		{
			return lhs + rhs;
		}
	}
}
