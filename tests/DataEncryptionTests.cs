using Xunit;

public class DataEncryptionTests
{
	// 42 takes the short branch (codes 0-9 only), 12345 the split into codes 10-19 and 0-9;
	// under Theme06 its digit 5 needs a code of its own.
	[Theory]
	[InlineData(42, "Money")]
	[InlineData(12345, "Theme06")]
	public void EncryptionDecodesBackToTheNumber(int number, string codeName)
	{
		Assert.Equal(number, DataEncryption.Decode(DataEncryption.Encryption(number, codeName), codeName));
	}

	[Fact]
	public void DecodeReadsAStringBuiltFromTheTable()
	{
		// Padding "c8" "f1" (codes 3, 7), then 1 as code 11 "f4", 2345 as codes 2-5, padding "3c" "7e" (codes 12, 19).
		Assert.Equal(12345, DataEncryption.Decode("c8f1" + "f4" + "5cc88b2a" + "3c7e", "Money"));
	}

	[Fact]
	public void UsingThemeReadsItsOwnTableNotAutoCheckPoints()
	{
		Assert.NotEqual(1234, DataEncryption.Decode(DataEncryption.Encryption(1234, "AutoCheckPoint"), "UsingTheme"));
	}

	[Theory]
	[InlineData("abc")]
	[InlineData("c8f13c7e")]
	[InlineData("c8f1zz3c7e")]
	[InlineData("c8f1zz5cc88b2a3c7e")]
	public void DecodeGivesZeroForOddShortPaddingOnlyOrUnknownPairs(string code)
	{
		Assert.Equal(0, DataEncryption.Decode(code, "Money"));
	}
}
