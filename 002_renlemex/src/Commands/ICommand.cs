namespace renlemex.Commands {
    public interface ICommand {
        /// <summary>
        /// Arguments arrive here because Execute takes no parameters.
        /// </summary>
        void ParseArguments(string[] args);
        void Execute();
    }
}
