// Stand-in for the NGUI plug-in: BetterList<T>, the growable array NGUI passes geometry and names in.
using System.Collections.Generic;

public class BetterList<T>
{
    public T[] buffer;
    public int size;

    public delegate int CompareFunc(T left, T right);

    public int Count { get { return size; } }

    public T this[int i]
    {
        get { return buffer[i]; }
        set { buffer[i] = value; }
    }

    public IEnumerator<T> GetEnumerator()
    {
        for (int i = 0; i < size; i++) yield return buffer[i];
    }

    void Grow()
    {
        int cap = buffer == null ? 32 : System.Math.Max(buffer.Length * 2, 32);
        T[] next = new T[cap];
        if (buffer != null && size > 0) System.Array.Copy(buffer, next, size);
        buffer = next;
    }

    public void Clear() { size = 0; }

    public void Release() { size = 0; buffer = null; }

    public void Add(T item)
    {
        if (buffer == null || size == buffer.Length) Grow();
        buffer[size++] = item;
    }

    public void Insert(int index, T item)
    {
        if (buffer == null || size == buffer.Length) Grow();
        if (index < 0 || index >= size) { buffer[size++] = item; return; }
        System.Array.Copy(buffer, index, buffer, index + 1, size - index);
        buffer[index] = item;
        size++;
    }

    public int IndexOf(T item)
    {
        if (buffer == null) return -1;
        EqualityComparer<T> eq = EqualityComparer<T>.Default;
        for (int i = 0; i < size; i++) if (eq.Equals(buffer[i], item)) return i;
        return -1;
    }

    public bool Contains(T item) { return IndexOf(item) >= 0; }

    public bool Remove(T item)
    {
        int i = IndexOf(item);
        if (i < 0) return false;
        RemoveAt(i);
        return true;
    }

    public void RemoveAt(int index)
    {
        if (buffer == null || index < 0 || index >= size) return;
        size--;
        System.Array.Copy(buffer, index + 1, buffer, index, size - index);
        buffer[size] = default(T);
    }

    public T Pop()
    {
        if (buffer == null || size == 0) return default(T);
        T item = buffer[--size];
        buffer[size] = default(T);
        return item;
    }

    public T[] ToArray()
    {
        T[] result = new T[size];
        if (size > 0) System.Array.Copy(buffer, result, size);
        return result;
    }

    public void Sort(CompareFunc comparer)
    {
        if (size < 2) return;
        // Array.Sort does not keep the order of items that compare equal, unlike NGUI's
        // BetterList.Sort, an exchange sort that does.
        System.Array.Sort(buffer, 0, size, Comparer<T>.Create((a, b) => comparer(a, b)));
    }
}
