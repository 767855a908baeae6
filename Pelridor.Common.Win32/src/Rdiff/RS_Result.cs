namespace Pelridor.Common.Win32.Rdiff
{
    /// <summary>
    /// Result of a librsync operation; rdiff exits with the same codes.
    /// </summary>
    public enum RS_Result
    {
        RS_DONE = 0,
        RS_BLOCKED = 1,
        RS_RUNNING = 2,
        RS_TEST_SKIPPED = 77,
        RS_IO_ERROR = 100,
        RS_SYNTAX_ERROR = 101,
        RS_MEM_ERROR = 102,
        RS_INPUT_ENDED = 103,
        RS_BAD_MAGIC = 104,
        RS_UNIMPLEMENTED = 105,
        RS_CORRUPT = 106,
        RS_INTERNAL_ERROR = 107,
        RS_PARAM_ERROR = 108
    }
}
