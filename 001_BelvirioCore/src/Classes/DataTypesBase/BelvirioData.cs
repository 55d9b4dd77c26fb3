namespace _BelvirioCore.Classes.DataTypesBase
{
    public abstract class BelvirioData<T> : IBelvirioData
    {
        /// <summary>
        /// The data stored by the class. Can be any generic type.
        /// </summary>
        public T Data { get; set; }

        public abstract string DataAsString { get; }

        /// <summary>
        /// Returns the short CLR name, e.g. "Int64" for long and "Nullable`1" for bool?.
        /// Collections override this with a readable generic name.
        /// </summary>
        public virtual string TypeName
        {
            get
            {
                return typeof(T).Name;
            }
        }
    }
}
