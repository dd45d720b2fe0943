namespace TestLogger
{
    /// <summary>
    /// One shared instance of T, reached as T.instance.
    /// </summary>
    public class Singleton<T> where T : new()
    {
        private static readonly T m_instance = new T();

        public static T instance
        {
            get { return m_instance; }
        }
    }
}
