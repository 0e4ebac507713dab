/*
 * Tracks the current page of a paged list and raises events so a view can follow changes to the
 * page, the enabled state and the total item count. PageIndex reads as -1 while disabled, which
 * PackageExtend.Query treats as no paging.
 */
using System;
using System.Collections.Generic;

namespace DataProcess
{
	/// <summary>
	/// 分页组件
	/// </summary>
	public class Pagination
	{
		private int pageIndex = 0;
		private int count = 0;
		private bool enabled = true;

		public Pagination()
		{
			this.PageSize = 1000;
		}

		public int Maximum { get; set; }
		public int PageIndex
		{
			get => this.Enabled ? this.pageIndex : -1;
			set => AnyObject.Action(this.pageIndex = value, a => this.AtPageChanged?.Invoke(this, this.pageIndex));
		}
		public int PageSize { get; set; }
		public List<int> Pages { get; set; }
		public void Navigation(int pIndex)
		{
			this.PageIndex = pIndex;
		}

		public int Count
		{
			get
			{
				return this.count;
			}
			set
			{
				this.pageIndex = 0;
				// Setting Count resets to the first page without raising AtPageChanged, then
				// recomputes the page count; 2500 items at the default size of 1000 give Maximum 3
				// and Pages 1, 2, 3.
				this.Maximum = (int)Math.Ceiling((float)(this.count = value) / this.PageSize);
				this.Pages = AnyObject.Action(new List<int>(), a =>
				{
					for (int i = 1; i <= this.Maximum; i++)
					{
						a.Add(i);
					}
				});
				this.AtReseted?.Invoke(this, this.Pages);
			}
		}

		public bool Enabled
		{
			get => this.enabled;
			set => AnyObject.Action(this.enabled = value, a => this.AtEnabledChanged?.Invoke(this, a));
		}
		public event Action<Pagination, bool> AtEnabledChanged;
		public event Action<Pagination, int> AtPageChanged;
		public event Action<Pagination, List<int>> AtReseted;

		public bool IsFirst => this.PageIndex == 0;
		public bool IsLast => this.PageIndex == (this.Maximum - 1);
	}
}
