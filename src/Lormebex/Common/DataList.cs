/*
 * Keeps child records of one type and exposes them with 1-based indexes. This matches
 * ItemSelector, where CurrentItem 0 means no item.
 */
using System;
using System.Collections;

namespace Lormebex.Common
{
	/// <summary>
	/// Lista rekordów podrzędnych jednego typu, numerowana od 1.
	/// </summary>
	public class DataList
	{
		private Type itemType;
		private ArrayList items = new ArrayList();

		public DataList(Type itemType)
		{
			this.itemType = itemType;
		}

		public DataList(Type itemType, int count, AbstractDataModule parent) : this(itemType)
		{
			for(int i = 0; i < count; ++i)
				AddNew();
		}

		/// <summary>
		/// Dodaje na koniec nowy, zainicjowany rekord.
		/// </summary>
		public void AddNew()
		{
			// The item type must derive from AbstractDataModule and have a public parameterless
			// constructor. Each new record is initialized before it is added.
			AbstractDataModule item = (AbstractDataModule)Activator.CreateInstance(itemType);
			item.Initialize();
			items.Add(item);
		}

		public Type ItemType
		{
			get { return itemType; }
		}

		public int Count
		{
			get { return items.Count; }
		}

		public AbstractDataModule this[int i]
		{
			// Index 1 is the first record. 0 or anything above Count throws.
			get { return (AbstractDataModule)items[i - 1]; }
		}

		public void RemoveAt(int i)
		{
			items.RemoveAt(i - 1);
		}
	}
}
