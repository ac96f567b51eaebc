// Stand-in for the Unity engine's UnityEngine: only the members DataEncryption.cs calls. Not the engine.
namespace UnityEngine
{
	public class MonoBehaviour
	{
	}

	public static class Random
	{
		// The int form: min inclusive, max exclusive.
		public static int Range(int min, int max)
		{
			return global::System.Random.Shared.Next(min, max);
		}
	}
}
