// Small working replacement for Boo's runtime Boo.Lang.Runtime, which no registry serves: only the
// members DataEncryption.cs calls, written from those calls.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(string lhs, object rhs)
		{
			return lhs + rhs;
		}

		public static string op_Addition(object lhs, string rhs)
		{
			return lhs + rhs;
		}

		public static bool EqualityOperator(object lhs, object rhs)
		{
			return object.Equals(lhs, rhs);
		}

		public static object Coerce(object value, global::System.Type toType)
		{
			return (value == null || toType.IsInstanceOfType(value)) ? value : global::System.Convert.ChangeType(value, toType);
		}
	}
}
