/*
 * Runs either a whole-file checksum or a block-by-block comparison on a worker thread while the
 * caller waits and receives progress callbacks. Each public call takes publicLock, stores its
 * inputs in fields, sets mode and calls worker.Execute with workerCallback and the callback
 * period. doWork, the worker's task, writes its result to a field that the caller then returns.
 * The caller's stream position is restored whatever the outcome. A false return from the callback
 * surfaces as PelridorComparisonAbortedException. After Close, every call throws.
 */
using System;
using System.IO;
using System.Threading;

using Pelridor.Common.Conversion;
using Pelridor.Common.Threading;

namespace Pelridor.Client.FileSystem
{
    /// <summary>
    /// Performs parts comparisons between each file's blocks and given block checksums. Provides file checksum calculations as well.
    /// </summary>
    public class FileComparer
    {
        internal enum Mode
        {
            /// <summary>
            /// This mode is for file checksum calculation
            /// </summary>
            Checksum,
            /// <summary>
            /// This mode compares data blocks
            /// </summary>
            Partial
        }

        /// <summary>
        /// This lock serializes public calls because a single instance shares its mode, input and
        /// result fields between calls.
        /// </summary>
        object publicLock;
        ThreadWorkerPeriodic worker;
        CompareCallback compareCallback;
        bool isOpen;

        FileChecksumCalculator fileChecksumCalculator;
        byte[] checksum;

        PartialFileComparer partialFileComparer;
        FilePartInput[] dataBlocks;
        PartialFileItem[] fileItems;

        /// <summary>
        /// The public call sets this before Execute, and doWork and workerCallback both branch on
        /// it.
        /// </summary>
        Mode mode;

        void doWork(ITaskState taskState, object[] parameters)
        {
            if (mode == Mode.Checksum)
                checksum = fileChecksumCalculator.Calculate(taskState);
            else
                fileItems = partialFileComparer.Compare(taskState);
        }

        CallbackResult workerCallback(bool isRunning)
        {
            if (mode == Mode.Checksum)
            {
                // The caller's callback receives a progress value, and returning false aborts the
                // work.
                return compareCallback.Invoke(fileChecksumCalculator.Progress) ? CallbackResult.Continue : CallbackResult.Abort;
            }

            bool shouldContinue = compareCallback.Invoke(partialFileComparer.Progress);

            if (shouldContinue)
                return CallbackResult.Continue;

            // In partial mode, the comparer is also told of the abort through this static call
            // before Abort is returned.
            PartialFileComparer.SetAbortedNotification();
            return CallbackResult.Abort;
        }

        public FileComparer(ThreadPriority threadPriority)
        {
            // The worker is created once here and reused by every call until Close.
            worker = new ThreadWorkerPeriodic(new WorkerTask(new WorkerTask.TargetProc(doWork), Constants.FileComparerTaskName, new object[0]), threadPriority, true);

            publicLock = new object();
            isOpen = true;
        }

        public FileComparer()
            : this(ThreadPriority.Normal)
        {
        }

        public string CalculateChecksum(Stream stream, CompareCallback compareCallback, int callbackPeriod)
        {
            lock (publicLock)
            {
                if (isOpen)
                {
                    // The position is saved so the finally block can seek back to it, which means
                    // the stream must support seeking.
                    long initialPosition = stream.Position;

                    this.compareCallback = compareCallback;
                    mode = Mode.Checksum;

                    fileChecksumCalculator = new FileChecksumCalculator(stream);
                    
                    try
                    {
                        try
                        {
                            worker.Execute(new Callback(workerCallback), callbackPeriod);
                        }
                        catch (PelridorThreadingAbortedException)
                        {
                            // The threading abort is translated into a comparison-specific
                            // exception.
                            throw new PelridorComparisonAbortedException(Properties.GlobalResources.FileChecksumCalculationAborted);
                        }
                    }
                    finally
                    {
                        stream.Seek(initialPosition, SeekOrigin.Begin);
                        fileChecksumCalculator = null;
                    }

                    // doWork set checksum on the worker thread before Execute returned.
                    return HexConverter.GetHexString(checksum);
                }
                
                throw new PelridorInvalidOperationException(Properties.GlobalResources.FileComparerClosed);
            }
        }

        public PartialFileItem[] ComparePartial(Stream stream, FilePartInput[] dataBlocks, ComparisonThreshold comparisonThreshold, ComparisonAccuracyLevel comparisonAccuracy, PartialComparerMemory comparerMemory, CompareCallback compareCallback, int callbackPeriod)
        {
            lock (publicLock)
            {
                if (isOpen)
                {
                    long initialPosition = stream.Position;

                    this.dataBlocks = dataBlocks;
                    this.compareCallback = compareCallback;
                    mode = Mode.Partial;

                    partialFileComparer = new PartialFileComparer(stream, dataBlocks, comparisonThreshold, comparisonAccuracy, comparerMemory);
                    
                    try
                    {
                        try
                        {
                            worker.Execute(new Callback(workerCallback), callbackPeriod);
                        }
                        catch (PelridorThreadingAbortedException)
                        {
                            throw new PelridorComparisonAbortedException(Properties.GlobalResources.PartialFileComparisonAborted);
                        }
                    }
                    finally
                    {
                        // The caller's position is restored and the per-call fields are cleared,
                        // even after an abort.
                        stream.Seek(initialPosition, SeekOrigin.Begin);
                        this.dataBlocks = null;
                        this.compareCallback = null;
                        partialFileComparer = null;
                    }

                    return fileItems;
                }

                throw new PelridorInvalidOperationException(Properties.GlobalResources.FileComparerClosed);
            }
        }

        public void Close()
        {
            lock (publicLock)
            {
                if (isOpen)
                {
                    // Close throws if the comparer is already closed, so it may be called only
                    // once.
                    worker.Close();
                    isOpen = false;
                }
                else
                    throw new PelridorInvalidOperationException(Properties.GlobalResources.FileComparerClosed);
            }
        }

        public bool IsOpen
        {
            get
            {
                lock (publicLock)
                    return isOpen;
            }
        }
    }
}
