namespace PridaVio
{
    /// <summary>The argument of the Download screen's background workers.</summary>
    public class MyArgument
    {
        public int WorkType;
        public string StringArg1;
        public bool BoolArg1;
        public string orderNoArg;
    }
}
