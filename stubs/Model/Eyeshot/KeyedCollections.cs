// Stand-in for the model library's name-keyed collections (devDept.Eyeshot.EyeshotKeyedCollection
// and the layer, block, text style, line type, material and sheet collections): a list whose
// items are found by their name (ignoring case), read live so that a renamed item is found under
// its new name.
using System;
using System.Collections;
using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot
{
    public interface IKeyedCollectionItem<T>
    {
        string GetKey();
        void SetKey(string key);
    }

    public interface IKeyedCollectionDisposableItem<T> : IKeyedCollectionItem<T>, IDisposable
    {
    }

    [Serializable]
    public class EyeshotKeyedCollection<T> : IList<T> where T : IKeyedCollectionItem<T>
    {
        readonly List<T> items = new List<T>();
        readonly StringComparer comparer;

        public EyeshotKeyedCollection() : this(StringComparer.OrdinalIgnoreCase) { }
        public EyeshotKeyedCollection(StringComparer comparer) { this.comparer = comparer ?? StringComparer.OrdinalIgnoreCase; }
        public EyeshotKeyedCollection(IEnumerable<T> collection) : this() { AddRange(collection); }

        int IndexOfKey(string key)
        {
            for (int i = 0; i < items.Count; i++)
                if (comparer.Equals(items[i].GetKey(), key)) return i;
            return -1;
        }

        public int Count { get { return items.Count; } }

        public T this[int index] { get { return items[index]; } set { items[index] = value; } }

        public T this[string key]
        {
            get
            {
                int i = IndexOfKey(key);
                if (i < 0) throw new KeyNotFoundException(key);
                return items[i];
            }
        }

        /// <summary>Adds an item; an item whose name is already present is refused.</summary>
        public virtual void Add(T item)
        {
            if (item == null) throw new ArgumentNullException(nameof(item));
            if (IndexOfKey(item.GetKey()) >= 0) throw new ArgumentException("An item with the same name has already been added: " + item.GetKey());
            items.Add(item);
        }

        /// <summary>Adds an item under the given name (the item takes that name).</summary>
        public void Add(string key, T item)
        {
            item.SetKey(key);
            Add(item);
        }

        public void AddRange(IEnumerable<T> collection)
        {
            if (collection == null) return;
            foreach (T item in collection) Add(item);
        }

        public bool Contains(string key) { return IndexOfKey(key) >= 0; }
        public bool Contains(T item) { return item != null && Contains(item.GetKey()); }

        public bool TryGetValue(string key, out T item)
        {
            int i = IndexOfKey(key);
            item = i >= 0 ? items[i] : default(T);
            return i >= 0;
        }

        public int IndexOf(T item) { return item == null ? -1 : IndexOfKey(item.GetKey()); }
        public virtual void Clear() { items.Clear(); }
        public bool Remove(T item) { return items.Remove(item); }
        public void RemoveAt(int index) { items.RemoveAt(index); }
        bool ICollection<T>.IsReadOnly { get { return false; } }
        void IList<T>.Insert(int index, T item) { items.Insert(index, item); }
        void ICollection<T>.CopyTo(T[] array, int arrayIndex) { items.CopyTo(array, arrayIndex); }
        public IEnumerator<T> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    [Serializable]
    public class LayerKeyedCollection : EyeshotKeyedCollection<Layer>
    {
        /// <summary>Removes every layer; the disposing flag is kept for the caller's signature.</summary>
        public void Clear(bool dispose) { Clear(); }
    }

    [Serializable]
    public class TextStyleKeyedCollection : EyeshotKeyedCollection<TextStyle>
    {
        public void Clear(bool dispose) { Clear(); }
    }

    [Serializable]
    public class LineTypeKeyedCollection : EyeshotKeyedCollection<LinePattern>
    {
        /// <summary>True for the names the format reserves for line types (ByLayer, ByBlock, Continuous).</summary>
        public static bool IsReservedName(string name)
        {
            return string.Equals(name, "ByLayer", StringComparison.OrdinalIgnoreCase)
                || string.Equals(name, "ByBlock", StringComparison.OrdinalIgnoreCase)
                || string.Equals(name, "Continuous", StringComparison.OrdinalIgnoreCase);
        }
    }

    [Serializable]
    public class MaterialKeyedCollection : EyeshotKeyedCollection<Material> { }

    [Serializable]
    public class SheetKeyedCollection : EyeshotKeyedCollection<Sheet> { }

    [Serializable]
    public class BlockKeyedCollection<T> : EyeshotKeyedCollection<T> where T : Block, IKeyedCollectionDisposableItem<T>
    {
        public BlockKeyedCollection() { }
        public BlockKeyedCollection(IEnumerable<T> collection) : base(collection) { }
        public BlockKeyedCollection(StringComparer comparer) : base(comparer) { }
    }

    [Serializable]
    public class BlockKeyedCollection : BlockKeyedCollection<Block> { }
}
