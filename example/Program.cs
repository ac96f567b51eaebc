// encode TABLE NUMBER prints DataEncryption.Encryption's string; decode TABLE CODE prints DataEncryption.Decode's number.
if (args.Length == 3 && args[0] == "encode")
{
	global::System.Console.WriteLine(DataEncryption.Encryption(int.Parse(args[2]), args[1]));
}
else if (args.Length == 3 && args[0] == "decode")
{
	global::System.Console.WriteLine(DataEncryption.Decode(args[2], args[1]));
}
else
{
	global::System.Console.Error.WriteLine("usage: encode TABLE NUMBER | decode TABLE CODE");
	return 1;
}
return 0;
