using System;

namespace MsAccessToMySQL
{
    public static class MemoryManagement
    {
        /// <summary>
        /// Frees what the program no longer holds.
        /// </summary>
        public static void FlushMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }
    }
}
