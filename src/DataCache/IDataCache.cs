namespace DataCache
{
    /// <summary>
    /// What Factory needs of a cache to keep it: its size limit, emptying it, and dropping entries
    /// whose Unity objects were destroyed.
    /// </summary>
    public interface IDataCache
    {
        void SetMaxCache(int value);

        void Clear();

        void ClearNullKeysAndValues();
    }
}
