namespace renlemex.RENLEMEXUtils.Interfaces {
    public interface IFileReaderProvider {
        /// <summary>
        /// Takes no path and returns nothing, so input and results live on the implementing type.
        /// </summary>
        void ReadFromFile();
    }
}
