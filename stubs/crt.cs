// Stand-in for the C runtime: operator new and delete, and the checked-iterator failure handler.
// The heap is one block reserved with mmap below 2 GB, since the code keeps addresses in 4-byte words.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal partial class Module1
{
	[DllImport("libc")]
	private static extern nint mmap(nint addr, nuint length, int prot, int flags, int fd, nint offset);
	[DllImport("libc")]
	private static extern int munmap(nint addr, nuint length);
	private const uint heapSize = 0x4000000;
	private static nint heapBase;
	private static uint heapUsed;
	private static readonly Dictionary<uint, Stack<nint>> freeBlocks = new Dictionary<uint, Stack<nint>>();
	/// <summary>
	/// A zeroed block. Each block has an 8-byte header holding the size asked for, and a freed block
	/// is handed out again by the next call for that size.
	/// </summary>
	internal static unsafe void* @new(uint size)
	{
		// PROT_READ | PROT_WRITE is 3, MAP_PRIVATE | MAP_ANONYMOUS is 0x22. A block the kernel
		// places above 2 GB is given back and the next hint is tried.
		for (nint hint = 0x10000000; heapBase == 0 && hint < 0x80000000 - heapSize; hint += 0x10000000)
		{
			nint range = mmap(hint, heapSize, 3, 0x22, -1, 0);
			if (range != -1 && range + heapSize <= 0x80000000)
				heapBase = range;
			else if (range != -1)
				munmap(range, heapSize);
		}
		if (heapBase == 0)
			throw new OutOfMemoryException("no address range below 2 GB");
		byte* block;
		if (freeBlocks.TryGetValue(size, out Stack<nint> blocks) && blocks.Count > 0)
		{
			block = (byte*)blocks.Pop();
			new Span<byte>(block, (int)size).Clear();
			return block;
		}
		// The 8-byte header, then the block rounded up to 8 bytes.
		uint step = (size + 15U) & ~7U;
		if (step > heapSize - heapUsed)
			throw new OutOfMemoryException();
		block = (byte*)heapBase + heapUsed + 8;
		heapUsed += step;
		*(uint*)(block - 8) = size;
		return block;
	}
	internal static unsafe void delete(void* ptr)
	{
		if (ptr == null)
			return;
		uint size = *(uint*)((byte*)ptr - 8);
		if (!freeBlocks.TryGetValue(size, out Stack<nint> blocks))
			freeBlocks[size] = blocks = new Stack<nint>();
		blocks.Push((nint)ptr);
	}
	internal static void _invalid_parameter_noinfo()
	{
		throw new InvalidOperationException("invalid parameter");
	}
}
