// Stand-in for the Boo runtime (Boo.Lang), which no registry serves: only the operator that the
// scripts call, joining its two sides as text.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(int left, string right)
		{
			return left + right;
		}

		public static string op_Addition(string left, int right)
		{
			return left + right;
		}

		public static string op_Addition(string left, string right)
		{
			return left + right;
		}
	}
}
