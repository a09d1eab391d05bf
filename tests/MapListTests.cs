/*
 * Checks the tree and list helpers on structures built by hand with Memory: a three-node
 * connection map keyed 10, 20 and 30, a name map keyed by wstrings, and circular lists through a
 * head. Bounds and iterator steps are checked against node addresses. Teardown is checked with
 * Freed, which relies on @new handing back freed blocks of one size last-in first-out. The tests
 * share one heap, so each test rebuilds its own structures.
 */
using System;
using Xunit;
using static Memory;

public unsafe class MapListTests
{
	// The connection map holds the keys 10, 20 and 30.
	private static std.connection_map* Connections(out byte*[] nodes)
	{
		// nodes[1] is the root, with nodes[0] on its left and nodes[2] on its right. The key is
		// stored at offset 12, so walking the nodes in order gives 10, 20 and 30.
		byte* map = Tree(24U, 21, out nodes);
		for (int i = 0; i < 3; i++)
			*(uint*)(nodes[i] + 12) = (uint)(10 * i + 10);
		return (std.connection_map*)map;
	}

	[Fact]
	public void LowerAndUpperBound()
	{
		std.connection_map* map = Connections(out byte*[] nodes);
		std.connection_map.iterator it;
		uint key = 20U;
		// LowerBound writes the owner at 0 and the node at 4 of the iterator it is given and
		// returns it. For key 20, the lower bound is the node holding 20, and the upper bound is
		// the first node greater than 20, the one holding 30.
		Assert.True(Module1.LowerBound(map, &it, &key) == &it);
		Assert.Equal((int)map, Word(&it, 0));
		Assert.Equal((int)nodes[1], Word(&it, 4));
		Module1.UpperBound(map, &it, &key);
		Assert.Equal((int)nodes[2], Word(&it, 4));
		// Key 15 lies between two keys, so both bounds fall on the node holding 20.
		key = 15U;
		Module1.LowerBound(map, &it, &key);
		Assert.Equal((int)nodes[1], Word(&it, 4));
		Module1.UpperBound(map, &it, &key);
		Assert.Equal((int)nodes[1], Word(&it, 4));
		// Key 35 is past every key, so both bounds give the head, which is end().
		key = 35U;
		Module1.LowerBound(map, &it, &key);
		Assert.Equal(Word(map, 4), Word(&it, 4));
		Module1.UpperBound(map, &it, &key);
		Assert.Equal(Word(map, 4), Word(&it, 4));
	}

	[Fact]
	public void WalksForwardToEndAndBackFromEnd()
	{
		std.connection_map* map = Connections(out byte*[] nodes);
		std.connection_map.iterator* it = Module1.Construct((std.connection_map.iterator*)Module1.@new(8U), (std.connection_map_nod._Node*)nodes[0], map);
		std.connection_map.iterator* end = Module1.End(map, (std.connection_map.iterator*)Module1.@new(8U));
		foreach (byte* node in new[] { nodes[1], nodes[2] })
		{
			// Each step moves to the next key and stays unequal to end().
			Module1.Increment(it);
			Assert.Equal((int)node, Word(it, 4));
			Assert.True(Module1.NotEqual((std.connection_map.const_iterator*)it, (std.connection_map.const_iterator*)end));
		}
		Module1.Increment(it);
		Assert.True(Module1.Equal((std.connection_map.const_iterator*)it, (std.connection_map.const_iterator*)end));
		// After three steps the iterator sits on the head, whose isnil byte is set, so another ++
		// throws.
		Assert.Throws<InvalidOperationException>(() => Module1.Increment(it));
		foreach (byte* node in new[] { nodes[2], nodes[1], nodes[0] })
		{
			// The first -- from end() goes to the rightmost node, which the head holds in its word
			// at 8. The nodes then follow in reverse order, and a -- on the first node throws.
			Module1.Decrement(it);
			Assert.Equal((int)node, Word(it, 4));
		}
		Assert.Throws<InvalidOperationException>(() => Module1.Decrement(it));
	}

	[Fact]
	public void IteratorsWithoutOrOfAnotherOwnerAreInvalid()
	{
		std.connection_map* map = Connections(out byte*[] nodes);
		std.connection_map* other = Connections(out _);
		std.connection_map.iterator* end = Module1.End(map, (std.connection_map.iterator*)Module1.@new(8U));
		std.connection_map.iterator* it = Module1.End(other, (std.connection_map.iterator*)Module1.@new(8U));
		std.connection_map.iterator* loose = Module1.Construct((std.connection_map.iterator*)Module1.@new(8U));
		// Comparing iterators of two different maps throws, and so does comparing or stepping an
		// iterator with no owner. Constructing an iterator with a null owner throws as well.
		Assert.Throws<InvalidOperationException>(() => Module1.Equal((std.connection_map.const_iterator*)it, (std.connection_map.const_iterator*)end));
		Assert.Throws<InvalidOperationException>(() => Module1.NotEqual((std.connection_map.const_iterator*)loose, (std.connection_map.const_iterator*)end));
		Assert.Throws<InvalidOperationException>(() => Module1.Increment(loose));
		Assert.Throws<InvalidOperationException>(() => Module1.Construct(loose, (std.connection_map_nod._Node*)nodes[0], null));
	}

	[Fact]
	public void ConnectionMapTeardownFreesEveryNode()
	{
		std.connection_map* map = Connections(out byte*[] nodes);
		// The teardown starts from the root. Freed(24U, nodes) holds only if all three nodes, but
		// not the head, were the last 24-byte blocks freed.
		Module1.EraseSubtree(map, (std.connection_map_nod._Node*)nodes[1]);
		Assert.True(Freed(24U, nodes));
	}

	[Fact]
	public void NameMapWalksInOrderAndTearsDownItsKeys()
	{
		// Each node is 48 bytes, and its isnil byte is at 45.
		std.wstring_map* map = (std.wstring_map*)Tree(48U, 45, out byte*[] nodes);
		byte*[] keys = new byte*[3];
		for (int i = 0; i < 3; i++)
		{
			// Each key, such as "key0", has four characters. With its terminator it needs a
			// 10-byte block, which is why the keys are checked with Freed(10U, ...).
			fixed (char* text = "key" + i)
				Module1.ssasn((std.wstring*)(nodes[i] + 12), text);
			keys[i] = (byte*)Word(nodes[i], 12);
		}
		std.wstring_map.iterator it;
		Module1.Construct(&it, (std.wstring_map_nod._Node*)nodes[0], map);
		Module1.Increment(&it);
		Assert.Equal((int)nodes[1], Word(&it, 4));
		Module1.Increment(&it);
		Assert.Equal((int)nodes[2], Word(&it, 4));
		Module1.Increment(&it);
		Assert.Equal(Word(map, 4), Word(&it, 4));
		Module1.EraseSubtree(map, (std.wstring_map_nod._Node*)nodes[1]);
		Assert.True(Freed(48U, nodes));
		Assert.True(Freed(10U, keys));
	}

	[Fact]
	public void StringListClearTearsDownValuesAndFreesTheHead()
	{
		// Two 36-byte nodes plus the head, which is blocks[2]. Each value is a CStdStringW at
		// offset 8.
		std.db_list* list = (std.db_list*)List(36U, 2, out byte*[] blocks);
		fixed (char* text = "disk")
		{
			Module1.Assign((CStdStringW*)(blocks[0] + 8), text);
			Module1.Assign((CStdStringW*)(blocks[1] + 8), text);
		}
		byte*[] values = { (byte*)Word(blocks[0], 8), (byte*)Word(blocks[1], 8) };
		// Destruct must free both 10-byte texts of "disk" and all three node blocks, head
		// included, and zero the head and count words.
		Module1.Destruct(list);
		Assert.Equal(0, Word(list, 4));
		Assert.Equal(0, Word(list, 8));
		Assert.True(Freed(10U, values));
		Assert.True(Freed(36U, blocks));
	}

	[Fact]
	public void PointerListsCountCompareAndTearDown()
	{
		std.criteria_list* criteria = (std.criteria_list*)List(12U, 2, out byte*[] criteriaBlocks);
		// Size reads the count word at 8.
		Assert.Equal(2U, Module1.Size(criteria));
		std.criteria_list.const_iterator first, again;
		Module1.Construct(&first, (std.criteria_list_nod._Node*)criteriaBlocks[0], criteria);
		// Two iterators on the same node of the same list compare equal.
		Module1.Construct(&again, (std.criteria_list_nod._Node*)criteriaBlocks[0], criteria);
		Assert.True(Module1.Equal(&first, &again));
		Assert.False(Module1.NotEqual(&first, &again));
		Module1.Destruct(criteria);
		Assert.Equal(0, Word(criteria, 4));
		Assert.Equal(0, Word(criteria, 8));
		Assert.True(Freed(12U, criteriaBlocks));
		// One node plus the head. The list of InsertItem pointers is torn down like the list of
		// Criteria pointers, so both 12-byte blocks must come back.
		std.insert_item_list* items = (std.insert_item_list*)List(12U, 1, out byte*[] itemBlocks);
		Module1.Destruct(items);
		Assert.Equal(0, Word(items, 4));
		Assert.True(Freed(12U, itemBlocks));
	}
}
