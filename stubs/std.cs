// Stand-in for the MSVC standard library types that Module1 names: std::wstring, the two maps, the
// three lists, their nodes, iterators and allocator helpers, and the tags.
// They are empty native layouts; the code reaches their fields by byte offset.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std
{
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct _Different_checked_iterator_base_type_tag { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct _Nonscalar_ptr_iterator_tag { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct _Range_checked_iterator_tag { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct _Scalar_ptr_iterator_tag { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct _Unchanged_checked_iterator_base_type_tag { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct _Undefined_move_tag { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct forward_iterator_tag { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct random_access_iterator_tag { }
	// Checked iterator: the element pointer at offset 4.
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct checked_array_iterator { }
	// std::wstring: the UTF-16 block's address at 0 (0 when empty), the length at 4.
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 28)]
	internal struct wstring { }
	// map<uint, SqlDbConnection*>: head node at 4, count at 8. Iterators: owner at 0, node at 4.
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 12)]
	internal struct connection_map
	{
		[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)]
		internal struct iterator { }
		[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)]
		internal struct const_iterator { }
	}
	// map keyed by wstring, laid out as connection_map.
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 12)]
	internal struct wstring_map
	{
		[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)]
		internal struct iterator { }
		[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)]
		internal struct const_iterator { }
	}
	// list<CStdStringW>, list<Criteria*>, list<InsertItem*>: head node at 4, count at 8.
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 12)]
	internal struct db_list
	{
		[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)]
		internal struct const_iterator { }
		[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)]
		internal struct iterator { }
	}
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 12)]
	internal struct criteria_list
	{
		[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)]
		internal struct const_iterator { }
		[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)]
		internal struct iterator { }
	}
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 12)]
	internal struct insert_item_list
	{
		[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)]
		internal struct const_iterator { }
		[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)]
		internal struct iterator { }
	}
	// Tree nodes: left 0, parent 4, right 8, value 12; connection_map_nod's colour at 20 and
	// isnil at 21, wstring_map_nod's at 44 and 45.
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct connection_map_nod
	{
		[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)]
		internal struct _Node { }
	}
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct wstring_map_nod
	{
		[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 48)]
		internal struct _Node { }
	}
	// List nodes: next 0, prev 4, value 8.
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct db_list_nod
	{
		[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 36)]
		internal struct _Node { }
	}
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct criteria_list_nod
	{
		[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 12)]
		internal struct _Node { }
	}
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct insert_item_list_nod
	{
		[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 12)]
		internal struct _Node { }
	}
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct fx
	{
		[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct _Node { }
	}
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct gl
	{
		[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
		internal struct _Node { }
	}
	// pair<uint, SqlDbConnection*>: key 0, connection 4.
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct connection_pair { }
	// Iterator bases, a word each.
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct ne { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct nf { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct ng { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct nh { }
	// Allocators and comparators.
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct fo { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct fz { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct gn { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct go { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct wstring_less { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct uint_less { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct wstring_map_allocator { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct connection_map_allocator { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct wstring_map_val { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct wstring_map_node_allocator { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct wstring_map_nodeptr_allocator { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct connection_map_val { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct connection_map_node_allocator { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct connection_map_nodeptr_allocator { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct db_list_node_allocator { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct db_list_nodeptr_allocator { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct criteria_list_node_allocator { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct criteria_list_nodeptr_allocator { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct insert_item_list_node_allocator { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct insert_item_list_nodeptr_allocator { }
}
