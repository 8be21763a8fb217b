namespace HP.EPrint.Tools
{
    /// <summary>
    /// The utility's user interface: runs until the user leaves it.
    /// </summary>
    public interface IUserInterface
    {
        /// <summary>Runs the user interface; returns the program's exit code.</summary>
        int Start();
    }
}
