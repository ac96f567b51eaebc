// Small working replacement for UnityScript's runtime UnityScript.Lang, which no registry serves:
// only the members DataEncryption.cs calls, written from those calls.
namespace UnityScript.Lang
{
	public class Array
	{
		private readonly object[] items;

		public Array(object[] items)
		{
			this.items = items;
		}

		public object this[int index]
		{
			get { return items[index]; }
		}
	}
}
