/*
 * Runs user functions one at a time on a dedicated worker thread and hands each result back to the
 * calling thread. Execute stores the function, signals startedEvent and blocks on completedEvent.
 * The doWork loop on the worker runs the function, records either its response or its exception,
 * and then signals completion. The fields userFunction, response and exception carry this exchange
 * between the two threads. Close stops the worker, releases both events and closes any session,
 * after which Execute and Close throw.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Pelridor.Client.RepositoryAPI.Functions.Repository;
using Pelridor.Client.Net;
using Pelridor.Common.Threading;
using Pelridor.Properties;
using NLog;

namespace Pelridor.Client.RepositoryAPI.Processor {
    internal class UserProcessor : IUserProcessor {
        private static readonly Logger nlogger = LogManager.GetCurrentClassLogger();
        private static readonly string taskName = Settings.Default.UserProcessorTaskName;

        private object handle;
        private ThreadWorker worker;
        private ManualResetEvent startedEvent;
        private ManualResetEvent completedEvent;
        private object executionLock;
        private UserFunction userFunction;
        private Exception exception;
        private ResponseBase response;
        private bool isOpen;
        private object publicLock;

        private void doWork(ITaskState taskState, object[] parameters) {
            // Gather events to wait on            
            List<WaitHandle> eventList;

            eventList = new List<WaitHandle>();
            eventList.Add(startedEvent);
            eventList.Add(taskState.GetAbortedEvent());

            WaitHandle[] events = eventList.ToArray();

            // Worker loop
            while (!taskState.IsAborted) {
                // The loop also waits on the abort event, so an abort wakes it and IsAborted is
                // re-tested instead of the thread staying blocked on startedEvent.
                WaitHandle.WaitAny(events);

                // A zero timeout only probes the event. If the wake came from the abort event,
                // startedEvent is unset and nothing runs.
                if (startedEvent.WaitOne(0, false)) {
                    try {
                        // startedEvent is a manual-reset event, so without this reset the next
                        // pass would run the same function again.
                        startedEvent.Reset();

                        lock (executionLock) {
                            response = userFunction.Execute(taskState, this);
                        }
                    } catch (Exception ex) {
                        exception = ex;
                    } finally {
                        // This is set in finally so that Execute is released whether the function
                        // returned or threw.
                        completedEvent.Set();
                    }
                }
            }
        }

        public UserProcessor() {
            handle = new Object();
            worker = new ThreadWorker(new WorkerTask(new WorkerTask.TargetProc(doWork), taskName, new object[0]));
            startedEvent = new ManualResetEvent(false);
            completedEvent = new ManualResetEvent(false);
            executionLock = new Object();
            userFunction = null;
            exception = null;
            response = null;
            isOpen = true;

            // Begin starts the doWork loop before any Execute call can arrive.
            worker.Begin();

            publicLock = new Object();
        }

        public Object Handle {
            get { return handle; }
        }

        public ResponseBase Execute(UserFunction userFunction) {
            // publicLock serializes callers, so only one function is in flight and the shared
            // fields aren't overwritten during a run. Close takes the same lock, so it waits for a
            // running call to finish.
            lock (publicLock) {
                if (isOpen) {
                    this.userFunction = userFunction;
                    exception = null;
                    response = null;

                    // completedEvent is reset before the start is signaled, so the wait below
                    // can't return on the previous call's completion.
                    completedEvent.Reset();
                    startedEvent.Set();
                } else {
                    throw new PelridorInvalidOperationException(GlobalResources.UserProcessorClosedError);
                }

                completedEvent.WaitOne();

                if (exception == null) {
                    return response;
                } else {
                    // Rethrows on the caller's thread the exception that the function threw on the
                    // worker.
                    throw exception;
                }
            }
        }

        public Session Session { get; set; }

        public void Close() {
            // Resources are released only once. A second call throws, as Execute does on a closed
            // processor.
            lock (publicLock) {
                if (isOpen) {
                    worker.Abort();
                    worker.Close();
                    startedEvent.Close();
                    completedEvent.Close();

                    if (Session != null) {
                        // A failure to close the session is logged and swallowed, so the processor
                        // is still marked closed.
                        try {
                            AuthenticationManager.CloseSession(Session);
                        } catch (Exception ex) {
                            nlogger.ErrorException(GlobalResources.ExceptionMessage, ex);
                        }
                    }

                    isOpen = false;
                } else {
                    throw new PelridorInvalidOperationException(GlobalResources.UserProcessorClosedError);
                }
            }
        }
    }
}
