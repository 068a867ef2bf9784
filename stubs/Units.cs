// Stand-in for the PascalABC.NET runtime, which no registry serves: the module start-up classes
// that the programs name with no namespace.

public static class SystemUnit
{
    /// <summary>
    /// The PABCSystem members of this stand-in need no preparation.
    /// </summary>
    public static void InitModule()
    {
    }

    public static void FinalizeModule() => System.Console.Out.Flush();
}

public static class HelperUnit
{
    /// <summary>
    /// The stand-in has no helper state to prepare.
    /// </summary>
    public static void InitModule()
    {
    }
}

public static class GraphUnit
{
    /// <summary>
    /// Opens the graphics window that the GraphABC members draw on.
    /// </summary>
    public static void InitModule() => GraphABC.GraphWindow.Open();

    /// <summary>
    /// Keeps the window until it is closed.
    /// </summary>
    public static void FinalizeModule() => GraphABC.GraphWindow.WaitUntilClosed();
}
