/*
 * Merges the progress of any number of keyed tasks into one taskbar progress value for the window
 * set as ApplicationForm. Callers report progress with SetTaskProgress and end a task with
 * TaskFinished. Both change the shared progressor list under syncLock, then call UpdateGUI after
 * releasing the lock. UpdateGUI moves to the form's thread. There it either clears the list and
 * the taskbar indicator once all tasks are done, or shows the summed fraction. Nothing appears
 * until ApplicationForm has been set.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
namespace Photomatix.Utils
{
	/// <summary>
	/// Provides an object to allow for (Win7-compatible) global notification of progress, eg in response to a Save to file operation.
	/// Supports concurrency.
	/// </summary>
	public class GlobalProgressNotifier
	{
		/// <summary>
		/// Creates the single shared instance on first access.
		/// </summary>
		public static GlobalProgressNotifier Instance
		{
			get
			{
				if (instance == null)
					instance = new GlobalProgressNotifier();
				return instance;
			}
		}
		private static GlobalProgressNotifier instance;

		private Form applicationForm;
		private IntPtr applicationHWND;
		private Windows7TaskbarUtils.ITaskbarList3 taskBar;

		public Form ApplicationForm
		{
			get
			{
				return this.applicationForm;
			}
			set
			{
				this.applicationForm = value;
				// The window handle and taskbar object are captured here, so this setter must run
				// before any progress can be shown.
				this.applicationHWND = value.Handle;
				if (this.taskBar == null)
					this.taskBar = Windows7TaskbarUtils.MakeTaskBarListObject();
			}
		}

		private object syncLock = new object();

		/// <summary>
		/// An unknown key registers a new progressor, so a task's first report starts it. UpdateGUI
		/// runs outside the lock: it may Invoke onto the UI thread, and that thread also takes
		/// syncLock.
		/// </summary>
		public void SetTaskProgress(object key, int amount, int max)
		{
			lock (this.syncLock)
			{
				var progressor = ProgressorFor(key);
				if (progressor == null)
					progressor = RegisterProgressor(key);

				progressor.CurrProgress = amount;
				progressor.MaxProgress = max;
			}
			UpdateGUI();
		}

		public void TaskFinished(object key, bool success)
		{
			GlobalProgressNotifier.Progressor progressor;
			lock (this.syncLock)
			{
				progressor = ProgressorFor(key);
				if (progressor != null)
				{
					progressor.CompletionStatus = success;
					// Setting current to maximum makes a finished task count as 100% in the
					// combined proportion.
					progressor.CurrProgress = progressor.MaxProgress;
				}
			}

			if (progressor != null)
				UpdateGUI();
		}

		#region Class data and methods

		private class Progressor
		{
			/// <summary>
			/// Holding the key weakly keeps this list from keeping task owners alive. Matching uses
			/// reference equality on Target.
			/// </summary>
			public WeakReference Key;
			public int CurrProgress;
			public int MaxProgress;
			public bool? CompletionStatus;
		}

		private IList<GlobalProgressNotifier.Progressor> progressors = new List<GlobalProgressNotifier.Progressor>();

		/// <summary>
		/// Callers hold syncLock while scanning the list.
		/// </summary>
		private bool ProgressorExists(object key)
		{
			foreach (var progressor in this.progressors)
				if (progressor.Key.Target == key)
					return true;
			return false;
		}

		private GlobalProgressNotifier.Progressor ProgressorFor(object key)
		{
			foreach (var progressor in this.progressors)
				if (progressor.Key.Target == key)
					return progressor;
			return null;
		}

		/// <summary>
		/// SetTaskProgress calls this only after ProgressorFor found no entry for the key.
		/// </summary>
		private GlobalProgressNotifier.Progressor RegisterProgressor(object key)
		{
			if (ProgressorExists(key))
				throw new Exception("Attempt to register progressor with duplicate key in GlobalPRogressNotifier");

			var p = new GlobalProgressNotifier.Progressor { Key = new WeakReference(key), CurrProgress = 0, MaxProgress = 0 };
			this.progressors.Add(p);
			return p;
		}

		private float TotalProportion
		{
			get
			{
				// Sums are kept as long so that many large maxima cannot overflow int. Example:
				// tasks at 50/100 and 0/300 give 50/400 = 0.125.
				long maxProgress = 0;
				long currProgress = 0;

				foreach (var progressor in this.progressors)
				{
					maxProgress += progressor.MaxProgress;
					currProgress += progressor.CurrProgress;
				}

				if (maxProgress == 0)
					return 0.0f;
				else
					return (float)currProgress / maxProgress;
			}
		}

		private bool AllTasksComplete
		{
			get
			{
				// A task counts as done when it has a completion status or its current value has
				// reached its maximum. A task reported as 0 of 0 therefore counts as done.
				foreach (var progressor in this.progressors)
					if (!progressor.CompletionStatus.HasValue && progressor.CurrProgress < progressor.MaxProgress)
						return false;
				return true;
			}
		}

		private void UpdateGUI()
		{
			if (ApplicationForm == null)
				return;
			if (ApplicationForm.InvokeRequired)
			{
				// thread safety
				ApplicationForm.Invoke(new MethodInvoker(UpdateGUI));
				return;
			}

			lock (this.syncLock)
			{
				if (AllTasksComplete)
				{
					// Clear data so future instance starts fresh
					this.progressors.Clear();
					if (Photomatix.Misc.RegistryAccess.IsWindows7OrGreater && taskBar != null)
						this.taskBar.SetProgressState(applicationHWND, (Windows7TaskbarUtils.ETBProgressState.None));
                }
                else
                {
                    float total = TotalProportion;
                    if (Photomatix.Misc.RegistryAccess.IsWindows7OrGreater && taskBar != null)
                    {
                        this.taskBar.SetProgressState(applicationHWND, (Windows7TaskbarUtils.ETBProgressState.Normal));
                        // The fraction is scaled to thousandths: 0.125 becomes 125 of 1000.
                        this.taskBar.SetProgressValue(applicationHWND, (UInt64)(total * 1000.0f), 1000);
                    }
                }
			}
		}

		#endregion Class data and methods

	}
}
