/*
 * Turns an int into a string of two-character codes and back, using one of several named 20-entry
 * tables. Encryption turns the number into decimal digits and passes them to
 * TransformationReinforce, which maps each digit to a table entry and wraps the result in four
 * random entries. Decode checks the length, runs the same method in reverse and parses the digits
 * it rebuilds. GetCode picks the table by name, so both calls must be given the same name. Every
 * member is static, so the tables are shared by all callers and are never changed here.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class DataEncryption : global::UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Each table holds 20 two-character entries. Indices 0 to 9 encode the last four digits and
	/// the leading padding, and indices 10 to 19 encode any higher digits and the trailing padding.
	/// </summary>
	[global::System.NonSerialized]
	public static global::UnityScript.Lang.Array moneyCode = new global::UnityScript.Lang.Array(new string[20]
	{
		"bf", "9d", "5c", "c8", "8b", "2a", "ae", "f1", "d4", "e3",
		"ee", "f4", "3c", "aa", "79", "B8", "a5", "b9", "dd", "7e"
	});

	[global::System.NonSerialized]
	public static global::UnityScript.Lang.Array autoCheckPointCode = new global::UnityScript.Lang.Array(new string[20]
	{
		"ws", "Dq", "f2", "Rv", "sA", "O2", "Vs", "59", "6N", "cj",
		"fy", "ki", "my", "6q", "sp", "hy", "t9", "l6", "43", "Bq"
	});

	[global::System.NonSerialized]
	public static global::UnityScript.Lang.Array usingTheme = new global::UnityScript.Lang.Array(new string[20]
	{
		"y8", "d1", "qj", "bi", "li", "2s", "op", "vb", "wc", "st",
		"ct", "mn", "bn", "cx", "rj", "64", "19", "qw", "zx", "as"
	});

	[global::System.NonSerialized]
	public static global::UnityScript.Lang.Array theme02Code = new global::UnityScript.Lang.Array(new string[20]
	{
		"ju", "dq", "gd", "vo", "4u", "lk", "ym", "vi", "Fp", "qm",
		"4g", "si", "6j", "z0", "sh", "eh", "tb", "vd", "jx", "rt"
	});

	[global::System.NonSerialized]
	public static global::UnityScript.Lang.Array theme03Code = new global::UnityScript.Lang.Array(new string[20]
	{
		"ga", "sv", "ik", "qs", "by", "gq", "ym", "jt", "om", "sg",
		"f4", "7h", "m9", "mi", "qd", "ny", "9f", "2g", "5h", "th"
	});

	[global::System.NonSerialized]
	public static global::UnityScript.Lang.Array theme04Code = new global::UnityScript.Lang.Array(new string[20]
	{
		"ym", "vi", "Fp", "qm", "4g", "ae", "f1", "d4", "e3", "ee",
		"4g", "f2", "Rv", "sA", "O2", "Vs", "7h", "m9", "mi", "qd"
	});

	[global::System.NonSerialized]
	public static global::UnityScript.Lang.Array theme05Code = new global::UnityScript.Lang.Array(new string[20]
	{
		"5h", "wh", "6i", "2p", "sh", "vv", "wu", "xm", "2h", "68",
		"21", "sq", "3h", "7i", "6k", "4r", "tz", "0b", "6c", "5t"
	});

	[global::System.NonSerialized]
	public static global::UnityScript.Lang.Array theme06Code = new global::UnityScript.Lang.Array(new string[20]
	{
		"s6", "g8", "gq", "6g", "9y", "p4", "h9", "7k", "2c", "w6",
		"gu", "sk", "3s", "qh", "5g", "82", "36", "w3", "k3", "l9"
	});

	[global::System.NonSerialized]
	public static global::UnityScript.Lang.Array theme07Code = new global::UnityScript.Lang.Array(new string[20]
	{
		"yh", "ji", "s2", "9s", "f5", "xt", "a8", "b6", "ki", "my",
		"59", "fw", "hi", "1d", "o2", "op", "sb", "c3", "kl", "bn"
	});

	[global::System.NonSerialized]
	public static global::UnityScript.Lang.Array theme08Code = new global::UnityScript.Lang.Array(new string[20]
	{
		"mn", "bv", "cx", "zl", "kj", "hg", "gf", "fd", "ds", "sa",
		"po", "iu", "yt", "re", "ew", "wq", "tg", "59", "sg", "yj"
	});

	[global::System.NonSerialized]
	public static global::UnityScript.Lang.Array theme09Code = new global::UnityScript.Lang.Array(new string[20]
	{
		"lk", "as", "xc", "er", "fg", "bn", "ui", "we", "qs", "wd",
		"fb", "gn", "hm", "uo", "bf", "zr", "xt", "cy", "vu", "bi"
	});

	[global::System.NonSerialized]
	public static global::UnityScript.Lang.Array theme10Code = new global::UnityScript.Lang.Array(new string[20]
	{
		"za", "xs", "cd", "vf", "bg", "nh", "mj", "ki", "lo", "ju",
		"hy", "gt", "fr", "de", "sw", "aq", "pi", "ou", "iy", "ut"
	});

	[global::System.NonSerialized]
	public static global::UnityScript.Lang.Array theme11Code = new global::UnityScript.Lang.Array(new string[20]
	{
		"za", "xs", "cd", "vf", "bg", "nh", "mj", "ki", "lo", "ju",
		"hy", "gt", "fr", "de", "sw", "aq", "pi", "ou", "iy", "ut"
	});

	public static string Encryption(int info, string codeName)
	{
		string text;
		if (info.ToString().Length >= 1)
		{
			// A minus sign is not a decimal digit, so TransformationReinforce skips it and a
			// negative value encodes the same way as its magnitude.
			text = TransformationReinforce(info.ToString(), GetCode(codeName), true);
		}
		else
		{
			object obj = GetCode(codeName)[0];
			if (!(obj is string))
			{
				obj = RuntimeServices.Coerce(obj, typeof(string));
			}
			text = (string)obj;
		}
		return text;
	}

	public static int Decode(string info, string codeName)
	{
		// Input that is odd-length or shorter than two characters gives 0 without decoding. A
		// string that decodes to more digits than an int can hold makes int.Parse throw an
		// OverflowException.
		return (info.Length >= 2 && (info.Length % 2 == 0)) ? int.Parse(TransformationReinforce(info, GetCode(codeName), false)) : 0;
	}

	/// <summary>
	/// Any other name yields null, and the first indexing of that table in TransformationReinforce
	/// then throws a NullReferenceException.
	/// </summary>
	private static global::UnityScript.Lang.Array GetCode(string codeName)
	{
		// Theme10 and Theme11 have identical tables, so strings written under one name decode under the other.
		return (codeName == "Money") ? moneyCode : ((codeName == "AutoCheckPoint") ? autoCheckPointCode : ((codeName == "UsingTheme") ? usingTheme : ((codeName == "Theme02") ? theme02Code : ((codeName == "Theme03") ? theme03Code : ((codeName == "Theme04") ? theme04Code : ((codeName == "Theme05") ? theme05Code : ((codeName == "Theme06") ? theme06Code : ((codeName == "Theme07") ? theme07Code : ((codeName == "Theme08") ? theme08Code : ((codeName == "Theme09") ? theme09Code : ((codeName == "Theme10") ? theme10Code : ((codeName == "Theme11") ? theme11Code : null))))))))))));
	}

	/// <summary>
	/// In encode mode it returns the coded string. In decode mode it returns a decimal digit
	/// string, or "0" when the input is too short or holds a pair that is not in the table.
	/// </summary>
	private static string TransformationReinforce(string str, global::UnityScript.Lang.Array codes, bool is_Encryption)
	{
		string text = string.Empty;
		if (is_Encryption)
		{
			// For example, 123456 splits into high "12" and low "3456". The digits 1 and 2 map to
			// codes[11] and codes[12], and 3 to 6 map to codes[3] to codes[6], giving 12
			// characters before padding.
			if (str.Length > 4)
			{
				string lowDigits = str.Remove(0, str.Length - 4);
				string highDigits = str.Remove(str.Length - 4);
				for (int i = 0; i < highDigits.Length; i++)
				{
					int digit = "0123456789".IndexOf(highDigits[i]);
					if (digit >= 0)
					{
						text = RuntimeServices.op_Addition(text, codes[digit + 10]);
					}
				}
				for (int j = 0; j < lowDigits.Length; j++)
				{
					int digit = "0123456789".IndexOf(lowDigits[j]);
					if (digit >= 0)
					{
						text = RuntimeServices.op_Addition(text, codes[digit]);
					}
				}
			}
			else
			{
				for (int k = 0; k < str.Length; k++)
				{
					int digit = "0123456789".IndexOf(str[k]);
					if (digit >= 0)
					{
						text = RuntimeServices.op_Addition(text, codes[digit]);
					}
				}
			}
			// Random.Range with int bounds excludes the maximum, so the two prefix entries come
			// from indices 0 to 9 and the two suffix entries from 10 to 19. Decoding discards four
			// characters at each end without checking them.
			text = text.Insert(0, RuntimeServices.op_Addition(RuntimeServices.op_Addition(codes[global::UnityEngine.Random.Range(0, 10)], string.Empty), codes[global::UnityEngine.Random.Range(0, 10)]));
			text = text.Insert(text.Length, RuntimeServices.op_Addition(RuntimeServices.op_Addition(codes[global::UnityEngine.Random.Range(10, 20)], string.Empty), codes[global::UnityEngine.Random.Range(10, 20)]));
			return text;
		}
		// A string of eight or fewer characters holds only padding, so it decodes to zero.
		if (str.Length <= 8)
		{
			return "0";
		}
		str = str.Remove(0, 4);
		str = str.Remove(str.Length - 4);
		// More than four pairs means the encoder used the split form: the last eight characters
		// are the four low digits, and everything before them is matched against indices 10 to 19.
		// In the example, the 20-character string loses four characters at each end, leaving 12;
		// the last 8 give 3456 and the first 4 give 12.
		if (str.Length > 8)
		{
			string lowCodes = str.Remove(0, str.Length - 8);
			string highCodes = str.Remove(str.Length - 8);
			// Decode only passes even lengths, and removing eight characters keeps the length
			// even, so these loops read every pair with none left over.
			for (int l = 0; l <= highCodes.Length - 2; l += 2)
			{
				string pair = highCodes.Substring(l, 2);
				int digit = -1;
				// The search stops at the first match.
				for (int c = 0; c < 10; c++)
				{
					if (RuntimeServices.EqualityOperator(pair, codes[c + 10]))
					{
						digit = c;
						break;
					}
				}
				// An unknown pair ends the whole decode with "0" instead of skipping that digit.
				if (digit < 0)
				{
					return "0";
				}
				text = RuntimeServices.op_Addition(text, (object)digit.ToString());
			}
			for (int m = 0; m <= lowCodes.Length - 2; m += 2)
			{
				string pair = lowCodes.Substring(m, 2);
				int digit = -1;
				for (int c = 0; c < 10; c++)
				{
					if (RuntimeServices.EqualityOperator(pair, codes[c]))
					{
						digit = c;
						break;
					}
				}
				if (digit < 0)
				{
					return "0";
				}
				text = RuntimeServices.op_Addition(text, (object)digit.ToString());
			}
		}
		else
		{
			// Four or fewer pairs come from a value of at most four digits, which was encoded only
			// with indices 0 to 9.
			for (int n = 0; n <= str.Length - 2; n += 2)
			{
				string pair = str.Substring(n, 2);
				int digit = -1;
				for (int c = 0; c < 10; c++)
				{
					if (RuntimeServices.EqualityOperator(pair, codes[c]))
					{
						digit = c;
						break;
					}
				}
				if (digit < 0)
				{
					return "0";
				}
				text = RuntimeServices.op_Addition(text, (object)digit.ToString());
			}
		}
		return text;
	}
}
