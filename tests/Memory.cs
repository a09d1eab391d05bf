using Xunit;

// The tests share the stand-ins' one heap and statics, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Reads and lays out words in @new memory, the way the program's other parts would.
/// </summary>
internal static unsafe class Memory
{
	internal static int Word(void* block, int offset) => *(int*)((byte*)block + offset);
	internal static void SetWord(void* block, int offset, void* value) => *(int*)((byte*)block + offset) = (int)value;
	/// <summary>The text of a std::wstring (CStdStringW) or a juce.String.</summary>
	internal static string Text(void* str) => new string((char*)Word(str, 0));
	/// <summary>
	/// A map (head at 4, count at 8) of three nodes: a root whose left and right are leaves.
	/// </summary>
	internal static byte* Tree(uint nodeSize, int isnil, out byte*[] nodes)
	{
		byte* map = (byte*)Module1.@new(12U);
		byte* head = (byte*)Module1.@new(nodeSize);
		nodes = new[] { (byte*)Module1.@new(nodeSize), (byte*)Module1.@new(nodeSize), (byte*)Module1.@new(nodeSize) };
		head[isnil] = 1;
		SetWord(head, 0, nodes[0]);
		SetWord(head, 4, nodes[1]);
		SetWord(head, 8, nodes[2]);
		foreach (byte* node in nodes)
		{
			SetWord(node, 0, head);
			SetWord(node, 4, nodes[1]);
			SetWord(node, 8, head);
		}
		SetWord(nodes[1], 0, nodes[0]);
		SetWord(nodes[1], 4, head);
		SetWord(nodes[1], 8, nodes[2]);
		SetWord(map, 4, head);
		*(int*)(map + 8) = 3;
		return map;
	}
	/// <summary>
	/// A list (head at 4, count at 8), circular through its head: the nodes come first, the head last.
	/// </summary>
	internal static byte* List(uint nodeSize, int count, out byte*[] blocks)
	{
		byte* list = (byte*)Module1.@new(12U);
		blocks = new byte*[count + 1];
		for (int i = 0; i <= count; i++)
			blocks[i] = (byte*)Module1.@new(nodeSize);
		for (int i = 0; i <= count; i++)
		{
			SetWord(blocks[i], 0, blocks[(i + 1) % (count + 1)]);
			SetWord(blocks[(i + 1) % (count + 1)], 4, blocks[i]);
		}
		SetWord(list, 4, blocks[count]);
		*(int*)(list + 8) = count;
		return list;
	}
	/// <summary>
	/// True when the next @new calls of that size hand out exactly these blocks, that is, when all of
	/// them were freed last.
	/// </summary>
	internal static bool Freed(uint size, params byte*[] blocks)
	{
		var given = new System.Collections.Generic.HashSet<nint>();
		for (int i = 0; i < blocks.Length; i++)
			given.Add((nint)Module1.@new(size));
		foreach (byte* block in blocks)
			if (!given.Remove((nint)block))
				return false;
		return true;
	}
}
