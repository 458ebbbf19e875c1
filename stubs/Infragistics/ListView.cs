// Stand-in for Infragistics.Win.UltraWinListView: a list of keyed items over a Windows Forms ListView.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinListView
{
	/// <summary>
	/// Wraps a single-selection ListView in List mode and tags each ListViewItem with its
	/// UltraListViewItem, so the selection and double-click events hand back the wrapper. Every
	/// item uses image index 0, filled at EndInit.
	/// </summary>
	public enum UltraListViewStyle { Default, List }

	public delegate void ItemSelectionChangedEventHandler(object sender, ItemSelectionChangedEventArgs e);
	public delegate void ItemDoubleClickEventHandler(object sender, ItemDoubleClickEventArgs e);

	public class ItemSelectionChangedEventArgs : EventArgs
	{
		public ItemSelectionChangedEventArgs(UltraListViewSelectedItemsCollection selectedItems) { SelectedItems = selectedItems; }
		public UltraListViewSelectedItemsCollection SelectedItems { get; private set; }
	}

	public class ItemDoubleClickEventArgs : EventArgs
	{
		public ItemDoubleClickEventArgs(UltraListViewItem item) { Item = item; }
		public UltraListViewItem Item { get; private set; }
	}

	public class UltraListViewItem : KeyedSubObjectBase
	{
		internal readonly ListViewItem listViewItem = new ListViewItem();

		public string Text { get { return listViewItem.Text; } set { listViewItem.Text = value; } }
	}

	public class UltraListViewItemSettings
	{
		public Appearance Appearance { get; set; }
	}

	public class UltraListViewItemsCollection
	{
		readonly UltraListView owner;

		internal UltraListViewItemsCollection(UltraListView owner) { this.owner = owner; }

		public UltraListViewItem Add(string key, string text)
		{
			UltraListViewItem item = new UltraListViewItem();
			item.Key = key;
			item.Text = text;
			item.listViewItem.Tag = item;
			owner.AddItem(item);
			return item;
		}
	}

	public class UltraListViewSelectedItemsCollection
	{
		readonly ListView listView;

		internal UltraListViewSelectedItemsCollection(ListView listView) { this.listView = listView; }

		public int Count { get { return listView.SelectedItems.Count; } }
		public UltraListViewItem this[int index] { get { return (UltraListViewItem)listView.SelectedItems[index].Tag; } }
		public void Add(UltraListViewItem item) { item.listViewItem.Selected = true; }
	}

	public class UltraListView : Control, ISupportInitialize
	{
		readonly ListView listView = new ListView();
		readonly ImageList imageList = new ImageList();

		public UltraListView()
		{
			Items = new UltraListViewItemsCollection(this);
			SelectedItems = new UltraListViewSelectedItemsCollection(listView);
			ItemSettings = new UltraListViewItemSettings();
			listView.Dock = DockStyle.Fill;
			listView.View = System.Windows.Forms.View.List;
			listView.MultiSelect = false;
			listView.HideSelection = false;
			listView.SmallImageList = imageList;
			listView.SelectedIndexChanged += delegate
			{
				if (ItemSelectionChanged != null)
					ItemSelectionChanged(this, new ItemSelectionChangedEventArgs(SelectedItems));
			};
			listView.MouseDoubleClick += (sender, e) =>
			{
				ListViewItem hit = listView.GetItemAt(e.X, e.Y);
				if (hit != null && ItemDoubleClick != null)
					ItemDoubleClick(this, new ItemDoubleClickEventArgs((UltraListViewItem)hit.Tag));
			};
			Controls.Add(listView);
		}

		public event ItemSelectionChangedEventHandler ItemSelectionChanged;
		public event ItemDoubleClickEventHandler ItemDoubleClick;

		public Appearance Appearance { get; set; }
		public UltraListViewItemSettings ItemSettings { get; private set; }
		/// <summary>
		/// View is stored but never read; the inner ListView is always in List mode, unlike the
		/// real control.
		/// </summary>
		public UltraListViewStyle View { get; set; }
		public UltraListViewItemsCollection Items { get; private set; }
		public UltraListViewSelectedItemsCollection SelectedItems { get; private set; }

		public void BeginInit() { }

		public void EndInit()
		{
			if (Appearance != null && !Appearance.BackColor.IsEmpty)
				listView.BackColor = Appearance.BackColor;
			System.Drawing.Image image = ItemSettings.Appearance == null ? null : ItemSettings.Appearance.GetImage(null);
			if (image != null)
				imageList.Images.Add(image);
		}

		internal void AddItem(UltraListViewItem item)
		{
			item.listViewItem.ImageIndex = 0;
			listView.Items.Add(item.listViewItem);
		}
	}
}
