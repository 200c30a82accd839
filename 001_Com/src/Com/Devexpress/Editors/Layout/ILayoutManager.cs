/*
 * Binds a Java layout interface whose only member is the no-argument markDirty call.
 */
using System;
using Android.Runtime;

namespace Com.Devexpress.Editors.Layout
{
	[Register ("com/devexpress/editors/layout/ILayoutManager", "", "")]
	public partial interface ILayoutManager : IJavaObject {
		[Register ("markDirty", "()V", "")]
		void MarkDirty ();
	}
}
