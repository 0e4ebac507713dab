using System;
using System.Collections.Generic;

namespace DataProcess
{
	/// <summary>
	/// 分页组件
	/// </summary>
	public class Pagination
	{
		private int pageIndx = 0;
		private int count = 0;
		private bool enabled = true;

		public Pagination()
		{
			this.PageSize = 1000;
		}

		public int Maximum { get; set; }
		public int PageIndx
		{
			get => this.Enabled ? this.pageIndx : -1;
			set => AnyObject.Action(this.pageIndx = value, a => this.AtPageChanged?.Invoke(this, this.pageIndx));
		}
		public int PageSize { get; set; }
		public List<int> Pages { get; set; }
		public void Navigation(int pIndex)
		{
			this.PageIndx = pIndex;
		}

		public int Count
		{
			get
			{
				return this.count;
			}
			set
			{
				this.pageIndx = 0;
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

		public bool IsFirst => this.PageIndx == 0;
		public bool IsLast => this.PageIndx == (this.Maximum - 1);
	}
}
