/*
 * Low-level helpers that work on raw memory through fixed byte offsets and 32-bit pointer words.
 * They cover element copy and fill for 28-byte VolumeInfo records, iterator building and
 * comparison for linked lists and tree maps, tree node accessors and subtree freeing, string
 * wrappers, and application start-up and button handling. Each iterator is two words: the owning
 * container at offset 0 and the current node at offset 4. Comparisons first check that both
 * iterators share the same non-null owner, then compare nodes. Initialise creates the
 * look-and-feel and then the integrity check, stores them at offsets 28 and 24, and then calls
 * Quit.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
	internal static unsafe void Destroy(std.fx._Node** _Ptr)
	{
	}
	internal static unsafe void Destroy(std.gl._Node** _Ptr)
	{
	}
	internal static unsafe void DestroyRange(int* _First, int* _Last, std.fo* _Al)
	{
	}
	/// <summary>
	/// Exchanges the two bytes through a temporary; when both pointers name the same byte, its
	/// value is left unchanged.
	/// </summary>
	internal static unsafe void Swap(sbyte* _Left, sbyte* _Right)
	{
		sbyte tmp = *_Left;
		*_Left = *_Right;
		*_Right = tmp;
	}
	internal static unsafe std.go* Construct(std.go* self, std.fz* other)
	{
		return self;
	}
	internal static unsafe std.gn* Construct(std.gn* self, std.fz* other)
	{
		return self;
	}
	internal static unsafe void Destroy(std.gl._Node* _Ptr)
	{
	}
	/// <summary>
	/// Copies one 32-bit word from _Val into _Ptr, so a node pointer is taken as 4 bytes wide; with
	/// a null destination the call does nothing and _Val is never read.
	/// </summary>
	internal static unsafe void Construct(std.gl._Node** _Ptr, std.gl._Node** _Val)
	{
		if (_Ptr != null)
			*(int*)_Ptr = *(int*)_Val;
	}
	/// <summary>
	/// Reads the 32-bit word stored at _It and returns it as the element pointer, with no range
	/// check of its own.
	/// </summary>
	internal static unsafe VolumeInfo* CheckedBase(VolumeInfo** _It)
	{
		return (VolumeInfo*)*(int*)_It;
	}
	/// <summary>
	/// Returns the caller's tag unchanged; first and last are not read, so only the tag's type
	/// carries information.
	/// </summary>
	internal static unsafe std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* tag, VolumeInfo** first, VolumeInfo** last)
	{
		return tag;
	}
	internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(VolumeInfo** first, VolumeInfo** last)
	{
		return default;
	}
	/// <summary>
	/// Copies the records from _First up to _Last to _Dest front to back, one 28-byte record per
	/// step, and returns the position just past the last record written. If the destination starts
	/// inside the source range after _First, records would be overwritten before they are read;
	/// CopyBackward walks the other way for that case.
	/// </summary>
	internal static unsafe VolumeInfo* Copy(VolumeInfo* _First, VolumeInfo* _Last, VolumeInfo* _Dest, std.random_access_iterator_tag _IterCategory, std._Nonscalar_ptr_iterator_tag _PtrCategory, std._Range_checked_iterator_tag _RangeCheck)
	{
		// The end is computed up front from the whole-record count: with _First at 1000, _Last at
		// 1084 and _Dest at 2000, 84 / 28 = 3 records, so end is 2084. Integer division drops
		// trailing bytes that do not fill a full record.
		VolumeInfo* end = (VolumeInfo*)((byte*)_Dest + ((byte*)_Last - (byte*)_First) / 28 * 28);
		VolumeInfo* item = _First;
		if (_First != _Last)
		{
			// Source and destination advance together, so one fixed byte distance maps each source
			// record to its target: in the example above the distance is 1000, so record 1028 goes
			// to 2028.
			int offset = (int)((byte*)_Dest - (byte*)_First);
			VolumeInfo* names;
			do
			{
				// Each record is copied in two parts through Assign: the juce.String at offset 0,
				// then the juce.StringArray that starts at offset 4.
				Assign((juce.String*)((byte*)item + offset), (juce.String*)item);
				names = (VolumeInfo*)((byte*)item + 4);
				Assign((juce.StringArray*)((byte*)names + offset), (juce.StringArray*)names);
				// The loop stops only on exact equality with _Last, so the distance from _First to
				// _Last must be a whole multiple of 28 bytes.
				item = (VolumeInfo*)((byte*)item + 28);
			}
			while (item != _Last);
		}
		return end;
	}
	/// <summary>
	/// Assigns the same _Val record to every 28-byte slot from _First up to, but not including,
	/// _Last; an empty range touches nothing and _Val is then never read.
	/// </summary>
	internal static unsafe void Fill(VolumeInfo* _First, VolumeInfo* _Last, VolumeInfo* _Val)
	{
		if (_First != _Last)
		{
			// The address of _Val's string array is computed once, outside the loop, since _Val
			// does not move.
			VolumeInfo* names = (VolumeInfo*)((byte*)_Val + 4);
			do
			{
				Assign((juce.String*)_First, (juce.String*)_Val);
				Assign((juce.StringArray*)((byte*)_First + 4), (juce.StringArray*)names);
				_First = (VolumeInfo*)((byte*)_First + 28);
			}
			while (_First != _Last);
		}
	}
	internal static unsafe std._Undefined_move_tag MoveCategory(VolumeInfo** it)
	{
		return default;
	}
	/// <summary>
	/// The int overload returns the scalar tag while the VolumeInfo overloads return the non-scalar
	/// one; none of them reads its arguments.
	/// </summary>
	internal static unsafe std._Scalar_ptr_iterator_tag PointerCategory(int** first, int** last)
	{
		return default;
	}
	/// <summary>
	/// Empty: int elements need no teardown, so the range and the allocator are left untouched.
	/// </summary>
	internal static unsafe void DestroyRange(int* _First, int* _Last, std.fo* _Al, std._Scalar_ptr_iterator_tag _PtrCategory)
	{
	}
	/// <summary>
	/// Performs the same two-part assignment the copy loops do inline, String then StringArray, and
	/// returns dest so calls can be chained.
	/// </summary>
	internal static unsafe VolumeInfo* Assign(VolumeInfo* dest, VolumeInfo* src)
	{
		Assign((juce.String*)dest, (juce.String*)src);
		Assign((juce.StringArray*)((byte*)dest + 4), (juce.StringArray*)((byte*)src + 4));
		return dest;
	}
	/// <summary>
	/// Reads the element pointer from the second 32-bit word of the checked iterator, at offset 4;
	/// the word at offset 0 is not consulted here.
	/// </summary>
	internal static unsafe VolumeInfo* CheckedBase(std.checked_array_iterator* _It)
	{
		return (VolumeInfo*)*(int*)((byte*)_It + 4);
	}
	internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.checked_array_iterator* first, VolumeInfo** last)
	{
		return default;
	}
	/// <summary>
	/// Same read as the one-argument overload for a plain pointer iterator; the tag argument only
	/// selects this overload.
	/// </summary>
	internal static unsafe VolumeInfo* CheckedBase(VolumeInfo** _It, std._Unchanged_checked_iterator_base_type_tag _BaseType)
	{
		return (VolumeInfo*)*(int*)_It;
	}
	/// <summary>
	/// Forward-iterator form of the copy: both pointers step by 28 bytes each pass and the advanced
	/// _Dest is returned. For the same input this equals the end computed by the random-access
	/// form, for example 2084 for three records copied to 2000. An empty range returns _Dest
	/// unchanged.
	/// </summary>
	internal static unsafe VolumeInfo* Copy(VolumeInfo* _First, VolumeInfo* _Last, VolumeInfo* _Dest, std.forward_iterator_tag _IterCategory, std._Nonscalar_ptr_iterator_tag _PtrCategory, std._Range_checked_iterator_tag _RangeCheck)
	{
		if (_First != _Last)
		{
			do
			{
				Assign((juce.String*)_Dest, (juce.String*)_First);
				Assign((juce.StringArray*)((byte*)_Dest + 4), (juce.StringArray*)((byte*)_First + 4));
				_Dest = (VolumeInfo*)((byte*)_Dest + 28);
				_First = (VolumeInfo*)((byte*)_First + 28);
			}
			while (_First != _Last);
		}
		return _Dest;
	}
	/// <summary>
	/// Copies the range back to front so that it ends just before _Dest, and returns the first
	/// record written. This order lets records shift toward higher addresses inside one buffer
	/// without overwriting records not yet read.
	/// </summary>
	internal static unsafe VolumeInfo* CopyBackward(VolumeInfo* _First, VolumeInfo* _Last, VolumeInfo* _Dest, std.random_access_iterator_tag _IterCategory, std._Nonscalar_ptr_iterator_tag _PtrCategory, std._Range_checked_iterator_tag _RangeCheck)
	{
		// Worked example: _First 1000, _Last 1056 and _Dest 1084 give 56 / 28 = 2 records, so
		// begin is 1028.
		VolumeInfo* begin = (VolumeInfo*)((byte*)_Dest - ((byte*)_Last - (byte*)_First) / 28 * 28);
		VolumeInfo* item = _Last;
		if (_First != _Last)
		{
			// The offset here is measured from _Last, 28 in the example. Record 1028 is copied to
			// 1056 first, and only then is record 1000 copied onto 1028, after 1028 has already
			// been read.
			int offset = (int)((byte*)_Dest - (byte*)_Last);
			VolumeInfo* names;
			do
			{
				// The pointer steps back before copying because _Last is one past the final
				// record.
				item = (VolumeInfo*)((byte*)item - 28);
				Assign((juce.String*)((byte*)item + offset), (juce.String*)item);
				names = (VolumeInfo*)((byte*)item + 4);
				Assign((juce.StringArray*)((byte*)names + offset), (juce.StringArray*)names);
			}
			while (item != _First);
		}
		return begin;
	}
	/// <summary>
	/// Reads the same offset-4 word as the one-argument checked-iterator overload; the tag only
	/// selects this overload.
	/// </summary>
	internal static unsafe VolumeInfo* CheckedBase(std.checked_array_iterator* _It, std._Different_checked_iterator_base_type_tag _BaseType)
	{
		return (VolumeInfo*)*(int*)((byte*)_It + 4);
	}
	/// <summary>
	/// Forward-iterator form of the backward copy: both pointers step back first, then the record
	/// is assigned, and the final _Dest, the lowest record written, is returned. An empty range
	/// returns _Dest unchanged.
	/// </summary>
	internal static unsafe VolumeInfo* CopyBackward(VolumeInfo* _First, VolumeInfo* _Last, VolumeInfo* _Dest, std.forward_iterator_tag _IterCategory, std._Nonscalar_ptr_iterator_tag _PtrCategory, std._Range_checked_iterator_tag _RangeCheck)
	{
		if (_First != _Last)
		{
			do
			{
				_Last = (VolumeInfo*)((byte*)_Last - 28);
				_Dest = (VolumeInfo*)((byte*)_Dest - 28);
				Assign((juce.String*)_Dest, (juce.String*)_Last);
				Assign((juce.StringArray*)((byte*)_Dest + 4), (juce.StringArray*)((byte*)_Last + 4));
			}
			while (_Last != _First);
		}
		return _Dest;
	}
	/// <summary>
	/// Like CheckedBase on the checked iterator, this yields the pointer word held at offset 4.
	/// </summary>
	internal static unsafe VolumeInfo* Base(std.checked_array_iterator* self)
	{
		return (VolumeInfo*)*(int*)((byte*)self + 4);
	}
	internal static unsafe void Resized(DbScaningComp* self)
	{
		// The pointer at offset 192 is zero until the child exists, and layout is skipped in that
		// case. The box is 66 by 21, and 33 is half of 66, so it is centred on half the width. Its
		// top sits 36 above the bottom edge, leaving 15 under the 21-high box.
		if (*(int*)((byte*)self + 192) != 0)
			SetBounds(*(int*)((byte*)self + 192), GetWidth((juce.Component*)self) / 2 - 33, GetHeight((juce.Component*)self) - 36, 66, 21);
	}
	internal static unsafe void ButtonClicked(DbScaningComp* self, juce.Button* button)
	{
		// Only the button whose pointer is stored at offset 16 of this base triggers the stop
		// sequence below; clicks from any other button are ignored.
		if ((uint)button == (uint)*(int*)((byte*)self + 16))
		{
			// The negative offsets reach the Thread, Timer and Component bases of this same object
			// from this base's pointer. They must match the class layout. The thread call comes
			// first, then the timer call, then ExitModalState with null.
			SignalThreadShouldExit((juce.Thread*)((byte*)self - 80));
			StopTimer((juce.Timer*)((byte*)self - 20));
			ExitModalState(GetTopLevelComponent((juce.Component*)((byte*)self - 176)), null);
		}
	}
	internal static unsafe void Initialise(JuicerApp* self, juce.String* cmd)
	{
		// The calling thread is registered as the message thread before the look-and-feel or any
		// other object is created.
		SetCurrentThreadAsMessageThread(GetMessageManager());
		// The look-and-feel takes a raw 252-byte block from JuceAllocate; if that returns null,
		// Construct is skipped and a null pointer is stored and passed on as the default.
		JALookAndFeel* memory = (JALookAndFeel*)JuceAllocate(252U);
		JALookAndFeel* lookAndFeel;
		bool lookAndFeelCreated = false;
		// The flag is set only after construction returns. If the constructor throws, the finally
		// block frees the raw block with JuceFree, which must pair with JuceAllocate. If construction
		// succeeds, the object is kept.
		try
		{
			lookAndFeel = memory != null ? Construct(memory) : null;
			lookAndFeelCreated = true;
		}
		finally
		{
			if (!lookAndFeelCreated)
				JuceFree(memory);
		}
		*(int*)((byte*)self + 28) = (int)lookAndFeel;
		// The pointer is stored at offset 28 before it is installed as the default look-and-feel.
		SetDefaultLookAndFeel((juce.LookAndFeel*)lookAndFeel);
		// The integrity check uses @new and delete, a different pair from JuceAllocate and
		// JuceFree above. The same rule applies: a throwing constructor frees the block, and a
		// successful one keeps it.
		DbIntegrityCheck* checkMemory = (DbIntegrityCheck*)@new(96U);
		DbIntegrityCheck* check;
		bool checkCreated = false;
		try
		{
			check = checkMemory != null ? Construct(checkMemory) : null;
			checkCreated = true;
		}
		finally
		{
			if (!checkCreated)
				delete(checkMemory);
		}
		*(int*)((byte*)self + 24) = (int)check;
		// Quit is reached only after both pointers have been stored, with the integrity check at
		// offset 24.
		Quit();
	}
	internal static unsafe void* DestructAndDelete(DbIntegrityCheck* self, uint flags)
	{
		// Destruct runs unconditionally. Memory is released only when bit 0 of flags is set, and the
		// returned pointer must not be dereferenced after that.
		Destruct(self);
		if ((flags & 1U) != 0U)
			delete(self);
		return self;
	}
	internal static unsafe void Shutdown(JuicerApp* self)
	{
	}
	/// <summary>
	/// Returns false whatever self holds.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MoreThanOneInstanceAllowed(JuicerApp* self)
	{
		return false;
	}
	/// <summary>
	/// Empty body; neither self nor cmd is read.
	/// </summary>
	internal static unsafe void AnotherInstanceStarted(JuicerApp* self, juce.String* cmd)
	{
	}
	/// <summary>
	/// Two-argument delete with an empty body: nothing is released, so memory passed here stays
	/// with whoever allocated it.
	/// </summary>
	internal static unsafe void delete(void* ptr, void* place)
	{
	}
	/// <summary>
	/// Appends sSrc onto sDst in place by forwarding to Append.
	/// </summary>
	internal static unsafe void ssadd(std.wstring* sDst, std.wstring* sSrc)
	{
		Append(sDst, sSrc);
	}
	internal static unsafe Databasefunc* GetDatabasefunc()
	{
		// The instance is created on first call and reused afterward. If @new returns null,
		// databasefunc stays null and the next call tries again.
		if (databasefunc == null)
		{
			// A 28-byte block is requested. If Construct throws, the finally block deletes it and
			// the exception leaves the method before databasefunc is assigned, so the cached
			// pointer stays null.
			Databasefunc* memory = (Databasefunc*)@new(28U);
			Databasefunc* instance;
			bool created = false;
			try
			{
				instance = memory != null ? Construct(memory) : null;
				created = true;
			}
			finally
			{
				if (!created)
					delete(memory);
			}
			databasefunc = instance;
		}
		return databasefunc;
	}
	/// <summary>
	/// Same pattern as the DbIntegrityCheck overload: Destruct always runs, and the block is freed
	/// only when bit 0 is set. So flags 1 frees it, while flags 0 leaves the memory with the
	/// caller.
	/// </summary>
	internal static unsafe void* DestructAndDelete(SqlDbConnection* self, uint flags)
	{
		Destruct(self);
		if ((flags & 1U) != 0U)
			delete(self);
		return self;
	}
	/// <summary>
	/// Reinterprets both strings as std.wstring, appends in place and returns self for chaining.
	/// </summary>
	internal static unsafe CStdStringW* Append(CStdStringW* self, CStdStringW* str)
	{
		Append((std.wstring*)self, (std.wstring*)str);
		return self;
	}
	/// <summary>
	/// Clamps a negative index to 0 and erases only when the index lies inside the string; the
	/// result is the length after the call. With a 10-character string, Erase(12, 2) erases nothing
	/// and returns 10, while Erase(-3, 4) erases from index 0. A negative nCount is passed on as a
	/// large unsigned count.
	/// </summary>
	internal static unsafe int Erase(CStdStringW* self, int nIdx, int nCount)
	{
		if (nIdx < 0)
			nIdx = 0;
		if (nIdx < (int)Length((std.wstring*)self))
			Erase((std.wstring*)self, (uint)nIdx, (uint)nCount);
		return (int)Length((std.wstring*)self);
	}
	/// <summary>
	/// Narrows the unsigned length to int, so a length above int.MaxValue would come back negative.
	/// </summary>
	internal static unsafe int Length(CStdStringW* self)
	{
		return (int)Length((std.wstring*)self);
	}
	/// <summary>
	/// An end iterator holds the container itself as owner at offset 0. At offset 4 it holds the
	/// word the container keeps at its own offset 4, the head node. Each End below builds the same
	/// layout.
	/// </summary>
	internal static unsafe std.wstring_map.iterator* End(std.wstring_map* self, std.wstring_map.iterator* result)
	{
		*(int*)((byte*)result + 4) = *(int*)((byte*)self + 4);
		*(int*)result = (int)self;
		return result;
	}
	internal static unsafe std.connection_map.iterator* End(std.connection_map* self, std.connection_map.iterator* result)
	{
		*(int*)((byte*)result + 4) = *(int*)((byte*)self + 4);
		*(int*)result = (int)self;
		return result;
	}
	/// <summary>
	/// Iterators compare only when both belong to the same container: a null owner or mismatched
	/// owners is reported through _invalid_parameter_noinfo. If that call returns, the node words
	/// at offset 4 are still compared. Every Equal and NotEqual below follows the same check.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool NotEqual(std.connection_map.const_iterator* self, std.connection_map.const_iterator* _Right)
	{
		uint owner = (uint)*(int*)self;
		if (owner == 0U || (int)owner != *(int*)_Right)
			_invalid_parameter_noinfo();
		return *(int*)((byte*)self + 4) != *(int*)((byte*)_Right + 4);
	}
	/// <summary>
	/// A default iterator has both words zero; since it has no owner, passing it to Equal or
	/// NotEqual reaches _invalid_parameter_noinfo.
	/// </summary>
	internal static unsafe std.wstring_map.iterator* Construct(std.wstring_map.iterator* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		return self;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool NotEqual(std.wstring_map.const_iterator* self, std.wstring_map.const_iterator* _Right)
	{
		uint owner = (uint)*(int*)self;
		if (owner == 0U || (int)owner != *(int*)_Right)
			_invalid_parameter_noinfo();
		return *(int*)((byte*)self + 4) != *(int*)((byte*)_Right + 4);
	}
	internal static unsafe void Destruct(std.db_list* self)
	{
		Clear(self);
		// After Clear, the block at offset 4 is deleted and the field is zeroed, so a repeated call
		// deletes null.
		delete((void*)(*(int*)((byte*)self + 4)));
		*(int*)((byte*)self + 4) = 0;
	}
	internal static unsafe std.db_list.iterator* End(std.db_list* self, std.db_list.iterator* result)
	{
		*(int*)((byte*)result + 4) = *(int*)((byte*)self + 4);
		*(int*)result = (int)self;
		return result;
	}
	internal static unsafe std.db_list.iterator* Construct(std.db_list.iterator* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		return self;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool NotEqual(std.db_list.const_iterator* self, std.db_list.const_iterator* _Right)
	{
		uint owner = (uint)*(int*)self;
		if (owner == 0U || (int)owner != *(int*)_Right)
			_invalid_parameter_noinfo();
		return *(int*)((byte*)self + 4) != *(int*)((byte*)_Right + 4);
	}
	/// <summary>
	/// Destruction of this list is handed entirely to Tidy, as it is for the insert_item_list
	/// below.
	/// </summary>
	internal static unsafe void Destruct(std.criteria_list* self)
	{
		Tidy(self);
	}
	internal static unsafe std.criteria_list.iterator* End(std.criteria_list* self, std.criteria_list.iterator* result)
	{
		*(int*)((byte*)result + 4) = *(int*)((byte*)self + 4);
		*(int*)result = (int)self;
		return result;
	}
	/// <summary>
	/// The element count is the word at offset 8, right after the head pointer at offset 4.
	/// </summary>
	internal static unsafe uint Size(std.criteria_list* self)
	{
		return (uint)*(int*)((byte*)self + 8);
	}
	internal static unsafe std.criteria_list.iterator* Construct(std.criteria_list.iterator* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		return self;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool Equal(std.criteria_list.const_iterator* self, std.criteria_list.const_iterator* _Right)
	{
		uint owner = (uint)*(int*)self;
		if (owner == 0U || (int)owner != *(int*)_Right)
			_invalid_parameter_noinfo();
		return *(int*)((byte*)self + 4) == *(int*)((byte*)_Right + 4);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool NotEqual(std.criteria_list.const_iterator* self, std.criteria_list.const_iterator* _Right)
	{
		uint owner = (uint)*(int*)self;
		if (owner == 0U || (int)owner != *(int*)_Right)
			_invalid_parameter_noinfo();
		return *(int*)((byte*)self + 4) != *(int*)((byte*)_Right + 4);
	}
	internal static unsafe void Destruct(std.insert_item_list* self)
	{
		Tidy(self);
	}
	internal static unsafe std.insert_item_list.iterator* End(std.insert_item_list* self, std.insert_item_list.iterator* result)
	{
		*(int*)((byte*)result + 4) = *(int*)((byte*)self + 4);
		*(int*)result = (int)self;
		return result;
	}
	internal static unsafe std.insert_item_list.iterator* Construct(std.insert_item_list.iterator* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		return self;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool NotEqual(std.insert_item_list.const_iterator* self, std.insert_item_list.const_iterator* _Right)
	{
		uint owner = (uint)*(int*)self;
		if (owner == 0U || (int)owner != *(int*)_Right)
			_invalid_parameter_noinfo();
		return *(int*)((byte*)self + 4) != *(int*)((byte*)_Right + 4);
	}
	/// <summary>
	/// Replaces the string's contents with the character buffer pW through ssasn and returns self.
	/// </summary>
	internal static unsafe CStdStringW* Assign(CStdStringW* self, char* pW)
	{
		ssasn((std.wstring*)self, pW);
		return self;
	}
	/// <summary>
	/// Frees a whole subtree. Each call walks down the left links in a loop and recurses only into
	/// right children, so recursion depth grows with the number of right steps rather than with
	/// total size. A node whose byte at offset 45 is nonzero is the nil sentinel, so a call on a
	/// sentinel frees nothing.
	/// </summary>
	internal static unsafe void EraseSubtree(std.wstring_map* self, std.wstring_map_nod._Node* _Rootnode)
	{
		std.wstring_map_nod._Node* node = _Rootnode;
		if (*(sbyte*)((byte*)_Rootnode + 45) == 0)
		{
			do
			{
				EraseSubtree(self, (std.wstring_map_nod._Node*)*(int*)((byte*)node + 8));
				// The left link is read before the node is freed, and the string at offset 12 is
				// destroyed before the node's memory is released.
				node = (std.wstring_map_nod._Node*)*(int*)node;
				Destruct((std.wstring*)((byte*)_Rootnode + 12));
				delete(_Rootnode);
				_Rootnode = node;
			}
			while (*(sbyte*)((byte*)node + 45) == 0);
		}
	}
	/// <summary>
	/// The container's word at offset 4 is its head node. Leftmost, Root and Rightmost return the
	/// addresses of the head's slots at offsets 0, 4 and 8, matching the Left, Parent and Right
	/// node accessors.
	/// </summary>
	internal static unsafe std.wstring_map_nod._Node** Leftmost(std.wstring_map* self)
	{
		return (std.wstring_map_nod._Node**)*(int*)((byte*)self + 4);
	}
	internal static unsafe std.wstring_map_nod._Node** Rightmost(std.wstring_map* self)
	{
		return (std.wstring_map_nod._Node**)(*(int*)((byte*)self + 4) + 8);
	}
	internal static unsafe std.wstring_map_nod._Node** Root(std.wstring_map* self)
	{
		return (std.wstring_map_nod._Node**)(*(int*)((byte*)self + 4) + 4);
	}
	internal static unsafe std.wstring_map_allocator* Construct(std.wstring_map_allocator* self)
	{
		return self;
	}
	/// <summary>
	/// The key is the first field of the pair stored at offset 12, so Key and Value on the same
	/// node give the same address.
	/// </summary>
	internal static unsafe uint* Key(std.connection_map_nod._Node* _Pnode)
	{
		return (uint*)((byte*)_Pnode + 12);
	}
	/// <summary>
	/// Wraps the node found by LowerBoundNode in an iterator owned by self; a null self is reported
	/// through _invalid_parameter_noinfo but is still stored as the owner if that call returns.
	/// </summary>
	internal static unsafe std.connection_map.iterator* LowerBound(std.connection_map* self, std.connection_map.iterator* result, uint* _Keyval)
	{
		std.connection_map_nod._Node* node = LowerBoundNode(self, _Keyval);
		*(int*)result = 0;
		*(int*)((byte*)result + 4) = (int)node;
		if (self == null)
			_invalid_parameter_noinfo();
		*(int*)result = (int)self;
		return result;
	}
	/// <summary>
	/// Same left-link loop as the string map, with the nil flag at offset 21 instead of 45. Nothing
	/// is destroyed before delete, and the SqlDbConnection a node points to is left alone.
	/// </summary>
	internal static unsafe void EraseSubtree(std.connection_map* self, std.connection_map_nod._Node* _Rootnode)
	{
		std.connection_map_nod._Node* node = _Rootnode;
		if (*(sbyte*)((byte*)_Rootnode + 21) == 0)
		{
			do
			{
				EraseSubtree(self, (std.connection_map_nod._Node*)*(int*)((byte*)node + 8));
				node = (std.connection_map_nod._Node*)*(int*)node;
				delete(_Rootnode);
				_Rootnode = node;
			}
			while (*(sbyte*)((byte*)node + 21) == 0);
		}
	}
	internal static unsafe std.connection_map_nod._Node** Leftmost(std.connection_map* self)
	{
		return (std.connection_map_nod._Node**)*(int*)((byte*)self + 4);
	}
	internal static unsafe std.connection_map_nod._Node** Rightmost(std.connection_map* self)
	{
		return (std.connection_map_nod._Node**)(*(int*)((byte*)self + 4) + 8);
	}
	internal static unsafe std.connection_map_nod._Node** Root(std.connection_map* self)
	{
		return (std.connection_map_nod._Node**)(*(int*)((byte*)self + 4) + 4);
	}
	internal static unsafe std.connection_map_allocator* Construct(std.connection_map_allocator* self)
	{
		return self;
	}
	/// <summary>
	/// Orders keys as unsigned 32-bit values, so 0xFFFFFFFF sorts after 1.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool Less(std.uint_less* self, uint* _Left, uint* _Right)
	{
		return *_Left < *_Right;
	}
	/// <summary>
	/// The owner word is zeroed first and set to _Plist only after the null check. A null _Plist
	/// reaches _invalid_parameter_noinfo and, if that returns, is stored anyway. Every
	/// node-and-list iterator constructor below follows the same order.
	/// </summary>
	internal static unsafe std.connection_map.iterator* Construct(std.connection_map.iterator* self, std.connection_map_nod._Node* _Pnode, std.connection_map* _Plist)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = (int)_Pnode;
		if (_Plist == null)
			_invalid_parameter_noinfo();
		*(int*)self = (int)_Plist;
		return self;
	}
	/// <summary>
	/// Advances in place through NextNode on the const view of the same two words and returns self.
	/// </summary>
	internal static unsafe std.connection_map.iterator* Increment(std.connection_map.iterator* self)
	{
		NextNode((std.connection_map.const_iterator*)self);
		return self;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool Equal(std.connection_map.const_iterator* self, std.connection_map.const_iterator* _Right)
	{
		uint owner = (uint)*(int*)self;
		if (owner == 0U || (int)owner != *(int*)_Right)
			_invalid_parameter_noinfo();
		return *(int*)((byte*)self + 4) == *(int*)((byte*)_Right + 4);
	}
	internal static unsafe std.connection_map_nod._Node* Node(std.connection_map.const_iterator* self)
	{
		return (std.connection_map_nod._Node*)*(int*)((byte*)self + 4);
	}
	/// <summary>
	/// Copies the key and the connection pointer as two 32-bit words; the SqlDbConnection itself is
	/// shared, not duplicated.
	/// </summary>
	internal static unsafe std.connection_pair* Construct(std.connection_pair* self, uint* _Val1, SqlDbConnection** _Val2)
	{
		*(int*)self = *(int*)_Val1;
		*(int*)((byte*)self + 4) = *(int*)_Val2;
		return self;
	}
	internal static unsafe std.wstring_map.iterator* Construct(std.wstring_map.iterator* self, std.wstring_map_nod._Node* _Pnode, std.wstring_map* _Plist)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = (int)_Pnode;
		if (_Plist == null)
			_invalid_parameter_noinfo();
		*(int*)self = (int)_Plist;
		return self;
	}
	internal static unsafe std.wstring_map.iterator* Increment(std.wstring_map.iterator* self)
	{
		NextNode((std.wstring_map.const_iterator*)self);
		return self;
	}
	internal static unsafe std.wstring_map.const_iterator* Construct(std.wstring_map.const_iterator* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		return self;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool Equal(std.wstring_map.const_iterator* self, std.wstring_map.const_iterator* _Right)
	{
		uint owner = (uint)*(int*)self;
		if (owner == 0U || (int)owner != *(int*)_Right)
			_invalid_parameter_noinfo();
		return *(int*)((byte*)self + 4) == *(int*)((byte*)_Right + 4);
	}
	/// <summary>
	/// A list node's first word is its next link and the word at offset 4 is its previous link; its
	/// value begins at offset 8.
	/// </summary>
	internal static unsafe std.db_list_nod._Node** Next(std.db_list_nod._Node* _Pnode)
	{
		return (std.db_list_nod._Node**)_Pnode;
	}
	/// <summary>
	/// Same steps as Destruct for this list: Clear runs first, then the head block at offset 4 is
	/// deleted and the field is zeroed.
	/// </summary>
	internal static unsafe void Tidy(std.db_list* self)
	{
		Clear(self);
		delete((void*)(*(int*)((byte*)self + 4)));
		*(int*)((byte*)self + 4) = 0;
	}
	internal static unsafe std.db_list.iterator* Construct(std.db_list.iterator* self, std.db_list_nod._Node* _Pnode, std.db_list* _Plist)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = (int)_Pnode;
		if (_Plist == null)
			_invalid_parameter_noinfo();
		*(int*)self = (int)_Plist;
		return self;
	}
	internal static unsafe std.db_list.const_iterator* Construct(std.db_list.const_iterator* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		return self;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool Equal(std.db_list.const_iterator* self, std.db_list.const_iterator* _Right)
	{
		uint owner = (uint)*(int*)self;
		if (owner == 0U || (int)owner != *(int*)_Right)
			_invalid_parameter_noinfo();
		return *(int*)((byte*)self + 4) == *(int*)((byte*)_Right + 4);
	}
	internal static unsafe std.criteria_list_nod._Node** Next(std.criteria_list_nod._Node* _Pnode)
	{
		return (std.criteria_list_nod._Node**)_Pnode;
	}
	internal static unsafe std.criteria_list.iterator* Construct(std.criteria_list.iterator* self, std.criteria_list_nod._Node* _Pnode, std.criteria_list* _Plist)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = (int)_Pnode;
		if (_Plist == null)
			_invalid_parameter_noinfo();
		*(int*)self = (int)_Plist;
		return self;
	}
	internal static unsafe std.criteria_list.const_iterator* Construct(std.criteria_list.const_iterator* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		return self;
	}
	internal static unsafe std.insert_item_list_nod._Node** Next(std.insert_item_list_nod._Node* _Pnode)
	{
		return (std.insert_item_list_nod._Node**)_Pnode;
	}
	internal static unsafe std.insert_item_list.iterator* Construct(std.insert_item_list.iterator* self, std.insert_item_list_nod._Node* _Pnode, std.insert_item_list* _Plist)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = (int)_Pnode;
		if (_Plist == null)
			_invalid_parameter_noinfo();
		*(int*)self = (int)_Plist;
		return self;
	}
	internal static unsafe std.insert_item_list.const_iterator* Construct(std.insert_item_list.const_iterator* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		return self;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool Equal(std.insert_item_list.const_iterator* self, std.insert_item_list.const_iterator* _Right)
	{
		uint owner = (uint)*(int*)self;
		if (owner == 0U || (int)owner != *(int*)_Right)
			_invalid_parameter_noinfo();
		return *(int*)((byte*)self + 4) == *(int*)((byte*)_Right + 4);
	}
	/// <summary>
	/// Zeroes the first word and returns self; the three overloads that follow do the same.
	/// </summary>
	internal static unsafe std.ne* Construct(std.ne* self)
	{
		*(int*)self = 0;
		return self;
	}
	internal static unsafe std.nf* Construct(std.nf* self)
	{
		*(int*)self = 0;
		return self;
	}
	internal static unsafe std.ng* Construct(std.ng* self)
	{
		*(int*)self = 0;
		return self;
	}
	internal static unsafe std.nh* Construct(std.nh* self)
	{
		*(int*)self = 0;
		return self;
	}
	/// <summary>
	/// The nil flag for string-map nodes sits at offset 45, the byte EraseSubtree tests to stop.
	/// </summary>
	internal static unsafe sbyte* IsNil(std.wstring_map_nod._Node* _Pnode)
	{
		return (sbyte*)((byte*)_Pnode + 45);
	}
	internal static unsafe std.wstring_map_nod._Node** Left(std.wstring_map_nod._Node* _Pnode)
	{
		return (std.wstring_map_nod._Node**)_Pnode;
	}
	internal static unsafe std.wstring_map_nod._Node** Parent(std.wstring_map_nod._Node* _Pnode)
	{
		return (std.wstring_map_nod._Node**)((byte*)_Pnode + 4);
	}
	internal static unsafe std.wstring_map_nod._Node** Right(std.wstring_map_nod._Node* _Pnode)
	{
		return (std.wstring_map_nod._Node**)((byte*)_Pnode + 8);
	}
	internal static unsafe std.wstring_map_val* Construct(std.wstring_map_val* self, std.wstring_less* _Parg, std.wstring_map_allocator* _Al)
	{
		return self;
	}
	[SpecialName]
	internal static unsafe std.wstring_map_allocator* Construct(std.wstring_map_allocator* self, std.wstring_map_allocator* other)
	{
		return self;
	}
	/// <summary>
	/// _Count is not read; the node is released with delete.
	/// </summary>
	internal static unsafe void Deallocate(std.wstring_map_node_allocator* self, std.wstring_map_nod._Node* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}
	/// <summary>
	/// Destroys only the string at offset 12 and leaves the memory in place. It must therefore run
	/// before Deallocate frees the node, or it would read released memory.
	/// </summary>
	internal static unsafe void Destroy(std.wstring_map_node_allocator* self, std.wstring_map_nod._Node* _Ptr)
	{
		Destruct((std.wstring*)((byte*)_Ptr + 12));
	}
	internal static unsafe void Destroy(std.wstring_map_nodeptr_allocator* self, std.wstring_map_nod._Node** _Ptr)
	{
	}
	/// <summary>
	/// Connection-map nodes keep their nil flag at offset 21, the byte their EraseSubtree tests.
	/// </summary>
	internal static unsafe sbyte* IsNil(std.connection_map_nod._Node* _Pnode)
	{
		return (sbyte*)((byte*)_Pnode + 21);
	}
	internal static unsafe std.connection_map_nod._Node** Left(std.connection_map_nod._Node* _Pnode)
	{
		return (std.connection_map_nod._Node**)_Pnode;
	}
	internal static unsafe std.connection_map_nod._Node** Parent(std.connection_map_nod._Node* _Pnode)
	{
		return (std.connection_map_nod._Node**)((byte*)_Pnode + 4);
	}
	internal static unsafe std.connection_map_nod._Node** Right(std.connection_map_nod._Node* _Pnode)
	{
		return (std.connection_map_nod._Node**)((byte*)_Pnode + 8);
	}
	/// <summary>
	/// Value and Key both resolve to offset 12: the pair's first word is the key and its second is
	/// the connection pointer.
	/// </summary>
	internal static unsafe std.connection_pair* Value(std.connection_map_nod._Node* _Pnode)
	{
		return (std.connection_pair*)((byte*)_Pnode + 12);
	}
	/// <summary>
	/// Count word at offset 8, as in the list Size.
	/// </summary>
	internal static unsafe uint Size(std.connection_map* self)
	{
		return (uint)*(int*)((byte*)self + 8);
	}
	/// <summary>
	/// Same construction as LowerBound, using the node from UpperBoundNode.
	/// </summary>
	internal static unsafe std.connection_map.iterator* UpperBound(std.connection_map* self, std.connection_map.iterator* result, uint* _Keyval)
	{
		std.connection_map_nod._Node* node = UpperBoundNode(self, _Keyval);
		*(int*)result = 0;
		*(int*)((byte*)result + 4) = (int)node;
		if (self == null)
			_invalid_parameter_noinfo();
		*(int*)result = (int)self;
		return result;
	}
	internal static unsafe std.connection_map_val* Construct(std.connection_map_val* self, std.uint_less* _Parg, std.connection_map_allocator* _Al)
	{
		return self;
	}
	internal static unsafe uint* Key(std.connection_pair* _Val)
	{
		return (uint*)_Val;
	}
	[SpecialName]
	internal static unsafe std.connection_map_allocator* Construct(std.connection_map_allocator* self, std.connection_map_allocator* other)
	{
		return self;
	}
	internal static unsafe void Deallocate(std.connection_map_node_allocator* self, std.connection_map_nod._Node* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}
	/// <summary>
	/// Empty: a connection node's pair needs no teardown, and the connection it points to is not
	/// destroyed by this call.
	/// </summary>
	internal static unsafe void Destroy(std.connection_map_node_allocator* self, std.connection_map_nod._Node* _Ptr)
	{
	}
	internal static unsafe void Destroy(std.connection_map_nodeptr_allocator* self, std.connection_map_nod._Node** _Ptr)
	{
	}
	internal static unsafe std.connection_map.iterator* Construct(std.connection_map.iterator* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		return self;
	}
	/// <summary>
	/// Steps back in place through PreviousNode and returns self.
	/// </summary>
	internal static unsafe std.connection_map.iterator* Decrement(std.connection_map.iterator* self)
	{
		PreviousNode((std.connection_map.const_iterator*)self);
		return self;
	}
	internal static unsafe std.connection_map.const_iterator* Construct(std.connection_map.const_iterator* self, std.connection_map_nod._Node* _Pnode, std.connection_map* _Plist)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = (int)_Pnode;
		if (_Plist == null)
			_invalid_parameter_noinfo();
		*(int*)self = (int)_Plist;
		return self;
	}
	internal static unsafe std.connection_map.const_iterator* Increment(std.connection_map.const_iterator* self)
	{
		NextNode(self);
		return self;
	}
	internal static unsafe std.wstring_map.const_iterator* Construct(std.wstring_map.const_iterator* self, std.wstring_map_nod._Node* _Pnode, std.wstring_map* _Plist)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = (int)_Pnode;
		if (_Plist == null)
			_invalid_parameter_noinfo();
		*(int*)self = (int)_Plist;
		return self;
	}
	internal static unsafe std.wstring_map.const_iterator* Increment(std.wstring_map.const_iterator* self)
	{
		NextNode(self);
		return self;
	}
	internal static unsafe std.db_list_nod._Node** Prev(std.db_list_nod._Node* _Pnode)
	{
		return (std.db_list_nod._Node**)((byte*)_Pnode + 4);
	}
	/// <summary>
	/// db_list values are CStdStringW objects stored inline at offset 8.
	/// </summary>
	internal static unsafe CStdStringW* Value(std.db_list_nod._Node* _Pnode)
	{
		return (CStdStringW*)((byte*)_Pnode + 8);
	}
	internal static unsafe void Deallocate(std.db_list_node_allocator* self, std.db_list_nod._Node* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}
	internal static unsafe void Destroy(std.db_list_nodeptr_allocator* self, std.db_list_nod._Node** _Ptr)
	{
	}
	internal static unsafe std.db_list.const_iterator* Construct(std.db_list.const_iterator* self, std.db_list_nod._Node* _Pnode, std.db_list* _Plist)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = (int)_Pnode;
		if (_Plist == null)
			_invalid_parameter_noinfo();
		*(int*)self = (int)_Plist;
		return self;
	}
	internal static unsafe std.criteria_list_nod._Node** Prev(std.criteria_list_nod._Node* _Pnode)
	{
		return (std.criteria_list_nod._Node**)((byte*)_Pnode + 4);
	}
	/// <summary>
	/// criteria_list nodes hold a pointer to a Criteria at offset 8; freeing the node through
	/// Deallocate does not touch the Criteria it points to.
	/// </summary>
	internal static unsafe Criteria** Value(std.criteria_list_nod._Node* _Pnode)
	{
		return (Criteria**)((byte*)_Pnode + 8);
	}
	internal static unsafe void Deallocate(std.criteria_list_node_allocator* self, std.criteria_list_nod._Node* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}
	internal static unsafe void Destroy(std.criteria_list_nodeptr_allocator* self, std.criteria_list_nod._Node** _Ptr)
	{
	}
	internal static unsafe std.criteria_list.const_iterator* Construct(std.criteria_list.const_iterator* self, std.criteria_list_nod._Node* _Pnode, std.criteria_list* _Plist)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = (int)_Pnode;
		if (_Plist == null)
			_invalid_parameter_noinfo();
		*(int*)self = (int)_Plist;
		return self;
	}
	internal static unsafe std.insert_item_list_nod._Node** Prev(std.insert_item_list_nod._Node* _Pnode)
	{
		return (std.insert_item_list_nod._Node**)((byte*)_Pnode + 4);
	}
	/// <summary>
	/// insert_item_list nodes likewise hold an InsertItem pointer at offset 8, and Deallocate frees
	/// only the node.
	/// </summary>
	internal static unsafe InsertItem** Value(std.insert_item_list_nod._Node* _Pnode)
	{
		return (InsertItem**)((byte*)_Pnode + 8);
	}
	internal static unsafe void Deallocate(std.insert_item_list_node_allocator* self, std.insert_item_list_nod._Node* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}
	internal static unsafe void Destroy(std.insert_item_list_nodeptr_allocator* self, std.insert_item_list_nod._Node** _Ptr)
	{
	}
	internal static unsafe std.insert_item_list.const_iterator* Construct(std.insert_item_list.const_iterator* self, std.insert_item_list_nod._Node* _Pnode, std.insert_item_list* _Plist)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = (int)_Pnode;
		if (_Plist == null)
			_invalid_parameter_noinfo();
		*(int*)self = (int)_Plist;
		return self;
	}
}
