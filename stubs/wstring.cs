// Stand-in for MSVC's std::wstring members that Module1 calls (length, erase, append, destructor)
// and for CStdStringW and its helper ssasn, over a layout of its own: word 0 the address of a
// null-terminated UTF-16 block, 0 when empty; word 4 the length. All zero is the empty string.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 28)]
internal struct CStdStringW { }

internal partial class Module1
{
	/// <summary>
	/// The string becomes the two runs of text one after the other, in a new block. The old block is
	/// freed only after the copy, so either run may lie inside it.
	/// </summary>
	private static unsafe void wstringAssign(std.wstring* self, char* first, uint firstLength, char* second, uint secondLength)
	{
		uint length = firstLength + secondLength;
		char* text = length == 0U ? null : (char*)@new((length + 1U) * 2U);
		if (length != 0U)
		{
			new Span<char>(first, (int)firstLength).CopyTo(new Span<char>(text, (int)length));
			new Span<char>(second, (int)secondLength).CopyTo(new Span<char>(text + firstLength, (int)secondLength));
		}
		delete((void*)*(int*)self);
		*(int*)self = (int)text;
		*(int*)((byte*)self + 4) = (int)length;
	}
	internal static unsafe uint Length(std.wstring* self)
	{
		return (uint)*(int*)((byte*)self + 4);
	}
	internal static unsafe std.wstring* Erase(std.wstring* self, uint pos, uint count)
	{
		uint length = Length(self);
		if (count > length - pos)
			count = length - pos;
		char* text = (char*)*(int*)self;
		wstringAssign(self, text, pos, text + pos + count, length - pos - count);
		return self;
	}
	internal static unsafe std.wstring* Append(std.wstring* dst, std.wstring* src)
	{
		wstringAssign(dst, (char*)*(int*)dst, Length(dst), (char*)*(int*)src, Length(src));
		return dst;
	}
	internal static unsafe void Destruct(std.wstring* self)
	{
		delete((void*)*(int*)self);
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
	}
	internal static unsafe void ssasn(std.wstring* sDst, char* pW)
	{
		wstringAssign(sDst, pW, (uint)MemoryMarshal.CreateReadOnlySpanFromNullTerminated(pW).Length, null, 0U);
	}
}
