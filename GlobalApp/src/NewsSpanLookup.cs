/*
 * Gives every fifth position, starting at 0, a 2 by 2 cell in a SpannedGridLayoutManager, and
 * every other position a 1 by 1 cell.
 */
using System;
using Android.Views;
using Android.Widget;
using Android.OS;
namespace Global.App
{
	public class NewsSpanLookup : Java.Lang.Object, SpannedGridLayoutManager.IGridSpanLookup
	{
		public SpannedGridLayoutManager.SpanInfo GetSpanInfo(int position)
		{
			if (position % 5 == 0)
			{
				return new SpannedGridLayoutManager.SpanInfo(2, 2);
			}

			return new SpannedGridLayoutManager.SpanInfo(1, 1);
		}
	}
}
