/*
 * Tests check Module1's copy, backward copy, fill and assign routines on arrays of 28-byte
 * VolumeInfo records, which Volumes builds and Read turns back into text. Each built record holds
 * a name and a two-entry string list, so a matching string shows that a copy carried both. The
 * random-access and forward iterator-tag overloads of each routine are run on the same input and
 * must give the same result.
 */
using System.Linq;
using Xunit;
using static Memory;

public unsafe class VolumeTests
{
	// Volumes of 28 bytes: a juce.String name at 0, a juce.StringArray (block, count) at 4.
	private static VolumeInfo* Volumes(int slots, params string[] names)
	{
		// Only the first names.Length slots are filled; the rest stay as allocated and serve as
		// room for a copy target or a shift.
		byte* volumes = (byte*)Module1.@new((uint)slots * 28U);
		for (int i = 0; i < names.Length; i++)
		{
			byte* volume = volumes + i * 28;
			Module1.StringFromText((juce.String*)volume, names[i]);
			byte* list = (byte*)Module1.@new(8U);
			// The list pointer goes at offset 4 and its count, 2, at offset 8.
			SetWord(volume, 4, list);
			*(int*)(volume + 8) = 2;
			Module1.StringFromText((juce.String*)list, names[i] + "/a");
			Module1.StringFromText((juce.String*)(list + 4), names[i] + "/b");
		}
		return (VolumeInfo*)volumes;
	}

	// The name and the list of each volume, joined.
	private static string Read(VolumeInfo* volumes, int first, int count)
	{
		return string.Join(" ", Enumerable.Range(first, count).Select(i =>
		{
			byte* volume = (byte*)volumes + i * 28;
			// For example, a record built from "C" reads as "C:C/a,C/b".
			return Text(volume) + ":" + string.Join(",", Enumerable.Range(0, Word(volume, 8)).Select(j => Text((byte*)Word(volume, 4) + j * 4)));
		}));
	}

	[Fact]
	public void ForwardCopiesReturnTheEndOfWhatWasWritten()
	{
		VolumeInfo* source = Volumes(3, "C", "D", "E");
		VolumeInfo* dest = Volumes(3, "x");
		// This overload's result is compared as a byte pointer: 3 records of 28 bytes end 84 bytes
		// past dest, and slot 0's "x" is overwritten.
		Assert.True(Module1.Copy(source, source + 3, dest, default(std.random_access_iterator_tag), default, default) == (byte*)dest + 84);
		Assert.Equal("C:C/a,C/b D:D/a,D/b E:E/a,E/b", Read(dest, 0, 3));
		VolumeInfo* other = Volumes(3);
		// This overload's result is compared as a typed pointer, so other + 3 names the same end
		// as the 84-byte offset above.
		Assert.True(Module1.Copy(source, source + 3, other, default(std.forward_iterator_tag), default, default) == other + 3);
		Assert.Equal(Read(source, 0, 3), Read(other, 0, 3));
	}

	[Fact]
	public void BackwardCopiesMoveOverlappingVolumesUpIntact()
	{
		VolumeInfo* volumes = Volumes(4, "C", "D", "E");
		// Moving records 0..2 up to slots 1..3 from the end backwards reads each source before it
		// is overwritten; the return value is the first written slot, volumes + 1.
		Assert.True(Module1.CopyBackward(volumes, volumes + 3, volumes + 4, default(std.random_access_iterator_tag), default, default) == volumes + 1);
		Assert.Equal("C:C/a,C/b D:D/a,D/b E:E/a,E/b", Read(volumes, 1, 3));
		// Rebuilt because the previous shift changed the array.
		volumes = Volumes(4, "C", "D", "E");
		Assert.True(Module1.CopyBackward(volumes, volumes + 3, volumes + 4, default(std.forward_iterator_tag), default, default) == volumes + 1);
		Assert.Equal("C:C/a,C/b D:D/a,D/b E:E/a,E/b", Read(volumes, 1, 3));
	}

	[Fact]
	public void FillAndAssignmentAndEmptyRanges()
	{
		VolumeInfo* volumes = Volumes(3, "C", "D", "E");
		VolumeInfo* value = Volumes(1, "F");
		// The half-open range covers records 0 and 1, so E is left in record 2.
		Module1.Fill(volumes, volumes + 2, value);
		Assert.Equal("F:F/a,F/b F:F/a,F/b E:E/a,E/b", Read(volumes, 0, 3));
		// Record 0 is copied into record 2, and the target pointer is returned.
		Assert.True(Module1.Assign(volumes + 2, volumes) == volumes + 2);
		Assert.Equal("F:F/a,F/b", Read(volumes, 2, 1));
		// Equal bounds make an empty range, so neither this fill nor the next copy writes
		// anything, and the copy returns its destination unchanged.
		Module1.Fill(volumes, volumes, Volumes(1, "G"));
		Assert.True(Module1.Copy(value, value, volumes, default(std.random_access_iterator_tag), default, default) == volumes);
		Assert.Equal("F:F/a,F/b F:F/a,F/b F:F/a,F/b", Read(volumes, 0, 3));
	}
}
