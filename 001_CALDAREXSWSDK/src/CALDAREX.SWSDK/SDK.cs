namespace CALDAREX.SWSDK
{
    public static class SDK
    {
        // The SolidWorks application that the add-in is connected to; null while it is not.
        public static SolidWorksApplication Application { get; internal set; }
    }
}
