/*
 * Tests check assignment, appending, length and erasing for CStdStringW values, which Db allocates
 * at 28 bytes and fills from managed text pinned with fixed.
 */
using Xunit;
using static Memory;

public unsafe class WideStringTests
{
	private static CStdStringW* Db(string text)
	{
		CStdStringW* str = (CStdStringW*)Module1.@new(28U);
		fixed (char* chars = text)
			Module1.Assign(str, chars);
		return str;
	}

	[Fact]
	public void AssignsFromTextEmptyTextAndNull()
	{
		CStdStringW* str = Db("volume");
		Assert.Equal("volume", Text(str));
		Assert.Equal(6, Module1.Length(str));
		fixed (char* empty = "")
			Module1.Assign(str, empty);
		Assert.Equal(0, Module1.Length(str));
		str = Db("x");
		// A null source empties the string like "" does, and word 0 reads as zero afterwards.
		Module1.Assign(str, null);
		Assert.Equal(0, Module1.Length(str));
		Assert.Equal(0, Word(str, 0));
	}

	[Fact]
	public void AppendsAnotherStringAndItself()
	{
		CStdStringW* str = Db("ab");
		CStdStringW* other = Db("cd");
		Assert.True(Module1.Append(str, other) == str);
		Assert.Equal("abcd", Text(str));
		Assert.Equal("cd", Text(other));
		// Passing the same string as target and source must still give eight characters.
		Module1.ssadd((std.wstring*)str, (std.wstring*)str);
		Assert.Equal("abcdabcd", Text(str));
		Assert.Equal(8, Module1.Length(str));
	}

	[Fact]
	public void DeleteClampsTheIndexAndTheCount()
	{
		CStdStringW* str = Db("abcdef");
		// Erase returns the new length: removing 2 characters at index 1 of "abcdef" leaves
		// "adef", length 4.
		Assert.Equal(4, Module1.Erase(str, 1, 2));
		Assert.Equal("adef", Text(str));
		// A negative index clamps to 0, so one character is removed from the start.
		Assert.Equal(3, Module1.Erase(str, -5, 1));
		Assert.Equal("def", Text(str));
		// An index equal to the length removes nothing.
		Assert.Equal(3, Module1.Erase(str, 3, 1));
		Assert.Equal("def", Text(str));
		// A count past the end is cut to the 2 characters that remain after index 1.
		Assert.Equal(1, Module1.Erase(str, 1, 10));
		Assert.Equal("d", Text(str));
	}
}
