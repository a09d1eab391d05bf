/*
 * Tests drive Module1's startup and lifetime helpers through raw pointers: Initialise on a freshly
 * allocated 32-byte app, the cached result of GetDatabasefunc, and DestructAndDelete called with
 * flag 0 and with flag 1. Fields are checked by byte offset, not by name.
 */
using System;
using Xunit;
using static Memory;

public unsafe class StartTests
{
	[Fact]
	public void InitialiseSetsTheThemeAndTheCheckAndAsksToQuit()
	{
		juce.MessageManager* messages = Module1.GetMessageManager();
		*(int*)((byte*)messages + 4) = 0;
		JuicerApp* app = (JuicerApp*)Module1.@new(32U);
		Module1.Initialise(app, Module1.StringFromText((juce.String*)Module1.@new(4U), ""));
		// Offset 28 must hold the default look and feel, and offset 24 a different non-null
		// pointer.
		Assert.NotEqual(0, Word(app, 28));
		Assert.Equal(Word(app, 28), (int)Module1.defaultLookAndFeel);
		Assert.NotEqual(0, Word(app, 24));
		Assert.NotEqual(Word(app, 24), Word(app, 28));
		Assert.Equal(Environment.CurrentManagedThreadId, Word(messages, 0));
		Assert.Equal(1, Word(messages, 4));
		Assert.Equal(0, Module1.Main(new[] { "--scan" }));
	}

	[Fact]
	public void DatabasefuncIsMadeOnce()
	{
		// Clearing the cached pointer makes the first call build one; the second call must return
		// that same pointer.
		Module1.databasefunc = null;
		Databasefunc* first = Module1.GetDatabasefunc();
		Assert.True(first != null);
		Assert.True(Module1.GetDatabasefunc() == first);
	}

	[Fact]
	public void DeletingFreesOnlyWithBitZero()
	{
		DbIntegrityCheck* check = (DbIntegrityCheck*)Module1.@new(96U);
		// With bit zero clear, the block stays allocated, so the next allocation of the same size
		// gets a new address; with bit zero set, the block is freed and the next allocation reuses
		// it.
		Assert.True(Module1.DestructAndDelete(check, 0U) == check);
		Assert.True(Module1.@new(96U) != check);
		Assert.True(Module1.DestructAndDelete(check, 1U) == check);
		Assert.True(Module1.@new(96U) == check);
		SqlDbConnection* connection = (SqlDbConnection*)Module1.@new(40U);
		Assert.True(Module1.DestructAndDelete(connection, 0U) == connection);
		Assert.True(Module1.@new(40U) != connection);
		Assert.True(Module1.DestructAndDelete(connection, 1U) == connection);
		Assert.True(Module1.@new(40U) == connection);
	}
}
