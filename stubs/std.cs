// Stand-in for the MSVC standard library types that Module1 names: std::wstring (cj), the trees
// lo and lp, the lists ma, md and mg, their nodes, iterators and allocator helpers, and the tags.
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
	internal struct bw { }
	// std::wstring: the UTF-16 block's address at 0 (0 when empty), the length at 4.
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 28)]
	internal struct cj { }
	// map<uint, SqlDbConnection*>: head node at 4, count at 8. Iterators: owner at 0, node at 4.
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 12)]
	internal struct lo
	{
		[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)]
		internal struct iterator { }
		[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)]
		internal struct const_iterator { }
	}
	// map keyed by wstring, laid out as lo.
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 12)]
	internal struct lp
	{
		[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)]
		internal struct iterator { }
		[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)]
		internal struct const_iterator { }
	}
	// list<db>, list<Criteria*>, list<InsertItem*>: head node at 4, count at 8.
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 12)]
	internal struct ma
	{
		[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)]
		internal struct mb { }
		[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)]
		internal struct mc { }
	}
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 12)]
	internal struct md
	{
		[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)]
		internal struct me { }
		[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)]
		internal struct mf { }
	}
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 12)]
	internal struct mg
	{
		[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)]
		internal struct mh { }
		[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)]
		internal struct mi { }
	}
	// Tree nodes: left 0, parent 4, right 8, value 12; mt's colour at 20 and isnil at 21, ms's at 44 and 45.
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct mt
	{
		[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 24)]
		internal struct _Node { }
	}
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ms
	{
		[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 48)]
		internal struct _Node { }
	}
	// List nodes: next 0, prev 4, value 8.
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct nb
	{
		[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 36)]
		internal struct _Node { }
	}
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct nc
	{
		[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 12)]
		internal struct _Node { }
	}
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct nd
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
	internal struct mk { }
	// lp's value: a wstring, then a word.
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)]
	internal struct ml { }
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
	internal struct lq { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct lr { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct mm { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct mu { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ni { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct nj { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct nk { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct nm { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct no { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct np { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct nq { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct nr { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct ns { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct nt { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct nu { }
	[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
	internal struct nv { }
}
