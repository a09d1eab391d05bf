// Stand-in for MSVC's tree and list members that Module1 calls: iterator steps, lower and upper
// bound, the clear of list<CStdStringW> and the teardown of the pointer lists, over the layouts of std.cs.
internal partial class Module1
{
	/// <summary>
	/// Moves the iterator's node (word 4) to its neighbour in key order; isnil is the offset of the
	/// node's isnil byte. An iterator with no owner, ++ on end() and -- on the first node are invalid.
	/// </summary>
	private static unsafe void treeStep(int* iterator, int isnil, bool forward)
	{
		if (*iterator == 0)
			_invalid_parameter_noinfo();
		// The link ahead is right (8) going forward and left (0) going back; parent is at 4.
		int ahead = forward ? 8 : 0, behind = forward ? 0 : 8;
		byte* node = (byte*)iterator[1];
		if (*(node + isnil) != 0)
		{
			// end(): -- gives the rightmost node, held at 8 of the head.
			if (forward)
				_invalid_parameter_noinfo();
			node = (byte*)*(int*)(node + 8);
		}
		else if (*((byte*)*(int*)(node + ahead) + isnil) == 0)
		{
			node = (byte*)*(int*)(node + ahead);
			while (*((byte*)*(int*)(node + behind) + isnil) == 0)
				node = (byte*)*(int*)(node + behind);
		}
		else
		{
			byte* parent = (byte*)*(int*)(node + 4);
			while (*(parent + isnil) == 0 && (int)node == *(int*)(parent + ahead))
			{
				node = parent;
				parent = (byte*)*(int*)(parent + 4);
			}
			node = parent;
		}
		if (!forward && *(node + isnil) != 0)
			_invalid_parameter_noinfo();
		iterator[1] = (int)node;
	}
	internal static unsafe std.connection_map.const_iterator* NextNode(std.connection_map.const_iterator* self)
	{
		treeStep((int*)self, 21, true);
		return self;
	}
	internal static unsafe std.connection_map.const_iterator* PreviousNode(std.connection_map.const_iterator* self)
	{
		treeStep((int*)self, 21, false);
		return self;
	}
	internal static unsafe std.wstring_map.const_iterator* NextNode(std.wstring_map.const_iterator* self)
	{
		treeStep((int*)self, 45, true);
		return self;
	}
	/// <summary>
	/// The first node that Less does not place before the key (lower bound), or the first node that
	/// the key is placed before (upper bound); the head when there is none.
	/// </summary>
	private static unsafe std.connection_map_nod._Node* treeBound(std.connection_map* self, uint* key, bool upper)
	{
		std.connection_map_nod._Node* result = (std.connection_map_nod._Node*)*(int*)((byte*)self + 4);
		// From the root, at 4 of the head, down to a leaf.
		std.connection_map_nod._Node* node = (std.connection_map_nod._Node*)*(int*)((byte*)result + 4);
		while (*IsNil(node) == 0)
		{
			if (upper ? Less(null, key, Key(node)) : !Less(null, Key(node), key))
			{
				result = node;
				node = (std.connection_map_nod._Node*)*(int*)node;
			}
			else
				node = (std.connection_map_nod._Node*)*(int*)((byte*)node + 8);
		}
		return result;
	}
	internal static unsafe std.connection_map_nod._Node* LowerBoundNode(std.connection_map* self, uint* key)
	{
		return treeBound(self, key, false);
	}
	internal static unsafe std.connection_map_nod._Node* UpperBoundNode(std.connection_map* self, uint* key)
	{
		return treeBound(self, key, true);
	}
	internal static unsafe void Clear(std.db_list* self)
	{
		int head = *(int*)((byte*)self + 4);
		if (head == 0)
			return;
		std.db_list_nod._Node* node = (std.db_list_nod._Node*)*(int*)head;
		while ((int)node != head)
		{
			std.db_list_nod._Node* next = (std.db_list_nod._Node*)*(int*)node;
			Destruct((std.wstring*)Value(node));
			Deallocate(null, node, 1U);
			node = next;
		}
		// The head links to itself: next at 0, prev at 4.
		*(int*)head = head;
		*(int*)(head + 4) = head;
		*(int*)((byte*)self + 8) = 0;
	}
	internal static unsafe void Tidy(std.criteria_list* self)
	{
		int head = *(int*)((byte*)self + 4);
		if (head != 0)
		{
			for (int node = *(int*)head, next; node != head; node = next)
			{
				next = *(int*)node;
				Deallocate(null, (std.criteria_list_nod._Node*)node, 1U);
			}
			delete((void*)head);
		}
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
	}
	/// <summary>
	/// list&lt;InsertItem*&gt; is laid out as list&lt;Criteria*&gt;.
	/// </summary>
	internal static unsafe void Tidy(std.insert_item_list* self)
	{
		Tidy((std.criteria_list*)self);
	}
}
