namespace Pelridor.Client.ClientApplication.Controls
{
    /// <summary>
    /// Controls built once at start-up and shared, so they open without delay later.
    /// </summary>
    public static class FastLoadingControls
    {
        public static PleaseWaitForm PleaseWaitForm { get; private set; }

        public static void Initialize()
        {
            if (PleaseWaitForm == null)
            {
                PleaseWaitForm = new PleaseWaitForm();
            }
        }
    }
}
