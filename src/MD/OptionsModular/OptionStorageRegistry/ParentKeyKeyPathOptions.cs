using Microsoft.Win32;

namespace MD.OptionsModular.OptionStorageRegistry
{
    /// <summary>
    /// One options structure bound to its place in the registry, so it can be loaded and saved
    /// without naming either again.
    /// </summary>
    public class ParentKeyKeyPathOptions : ParentKeyKeyPath
    {
        private readonly IBaseOptionStructure m_oOptions;

        /// <summary>
        /// Binds TheOptions to the key TheKeyPath under TheParentKey.
        /// </summary>
        public ParentKeyKeyPathOptions(RegistryKey TheParentKey, string TheKeyPath, IBaseOptionStructure TheOptions) : base(TheParentKey, TheKeyPath)
        {
            m_oOptions = TheOptions;
        }

        /// <summary>
        /// The options structure kept under the key.
        /// </summary>
        public IBaseOptionStructure Options
        {
            get { return m_oOptions; }
        }

        /// <summary>
        /// Reads the saved options into Options.
        /// </summary>
        public void Load()
        {
            LoadOptions(m_oOptions);
        }

        /// <summary>
        /// Writes Options under the key.
        /// </summary>
        public void Save()
        {
            SaveOptions(m_oOptions);
        }
    }
}
