// Stand-in for the JUCE parts that Module1 calls: String, StringArray, Component and Button, Thread,
// Timer, LookAndFeel and MessageManager, in layouts of its own. Nothing is drawn, no thread or timer
// runs and no messages are dispatched: the calls keep the state that Module1 sets and reads.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace juce
{
	// Word 0: a null-terminated UTF-16 block, 0 when empty.
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct String { }
	// Word 0: a block of Strings, word 4: their count.
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct StringArray { }
	// Parent 0, x 4, y 8, width 12, height 16, modal flag 20.
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 96)]
	internal struct Component { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 96)]
	internal struct Button { }
	// Should-exit flag 0.
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 60)]
	internal struct Thread { }
	// Period in milliseconds 0, zero when stopped.
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 20)]
	internal struct Timer { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct LookAndFeel { }
	// The message thread's id 0, quit flag 4.
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct MessageManager { }
}

internal partial class Module1
{
	internal static unsafe juce.LookAndFeel* defaultLookAndFeel;
	private static unsafe juce.MessageManager* messageManager;
	internal static unsafe juce.String* StringFromText(juce.String* self, string text)
	{
		*(int*)self = stringCopy(text);
		return self;
	}
	/// <summary>
	/// The address of a new null-terminated copy of the text, 0 for empty text.
	/// </summary>
	private static unsafe int stringCopy(ReadOnlySpan<char> text)
	{
		if (text.Length == 0)
			return 0;
		char* block = (char*)@new((uint)(text.Length + 1) * 2U);
		text.CopyTo(new Span<char>(block, text.Length));
		return (int)block;
	}
	internal static unsafe juce.String* Assign(juce.String* dest, juce.String* src)
	{
		int copy = stringCopy(MemoryMarshal.CreateReadOnlySpanFromNullTerminated((char*)*(int*)src));
		delete((void*)*(int*)dest);
		*(int*)dest = copy;
		return dest;
	}
	internal static unsafe juce.StringArray* Assign(juce.StringArray* dest, juce.StringArray* src)
	{
		int count = *(int*)((byte*)src + 4);
		juce.String* strings = count == 0 ? null : (juce.String*)@new((uint)count * 4U);
		for (int i = 0; i < count; i++)
			Assign((juce.String*)((byte*)strings + i * 4), (juce.String*)(*(int*)src + i * 4));
		// The old strings go only after the copy, so an array assigned to itself keeps its text.
		juce.String* old = (juce.String*)*(int*)dest;
		for (int i = 0; i < *(int*)((byte*)dest + 4); i++)
			delete((void*)*(int*)((byte*)old + i * 4));
		delete(old);
		*(int*)dest = (int)strings;
		*(int*)((byte*)dest + 4) = count;
		return dest;
	}
	internal static unsafe void SetBounds(int component, int x, int y, int width, int height)
	{
		*(int*)(component + 4) = x;
		*(int*)(component + 8) = y;
		*(int*)(component + 12) = width;
		*(int*)(component + 16) = height;
	}
	internal static unsafe int GetWidth(juce.Component* self)
	{
		return *(int*)((byte*)self + 12);
	}
	internal static unsafe int GetHeight(juce.Component* self)
	{
		return *(int*)((byte*)self + 16);
	}
	internal static unsafe juce.Component* GetTopLevelComponent(juce.Component* self)
	{
		while (*(int*)self != 0)
			self = (juce.Component*)*(int*)self;
		return self;
	}
	internal static unsafe void ExitModalState(juce.Component* self, void* result)
	{
		*(int*)((byte*)self + 20) = 0;
	}
	internal static unsafe void SignalThreadShouldExit(juce.Thread* self)
	{
		*(int*)self = 1;
	}
	internal static unsafe void StopTimer(juce.Timer* self)
	{
		*(int*)self = 0;
	}
	internal static unsafe void SetDefaultLookAndFeel(juce.LookAndFeel* lookAndFeel)
	{
		defaultLookAndFeel = lookAndFeel;
	}
	internal static unsafe void* JuceAllocate(uint size)
	{
		return @new(size);
	}
	internal static unsafe void JuceFree(void* ptr)
	{
		delete(ptr);
	}
	internal static unsafe juce.MessageManager* GetMessageManager()
	{
		if (messageManager == null)
			messageManager = (juce.MessageManager*)@new(8U);
		return messageManager;
	}
	internal static unsafe void SetCurrentThreadAsMessageThread(juce.MessageManager* self)
	{
		*(int*)self = Environment.CurrentManagedThreadId;
	}
	internal static unsafe void Quit()
	{
		*(int*)((byte*)GetMessageManager() + 4) = 1;
	}
}
