using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

namespace SylaZo.Tests
{
	/// <summary>Answers the modal dialogs a job shows, as a user would, so the job runs on past them.</summary>
	static class Dialogs
	{
		/// <summary>
		/// Runs the action; the n-th dialog or message box it shows gets the n-th answer (run from the dialog's own
		/// message loop, so an answer may show further dialogs) and is closed afterwards if still open. Dialogs
		/// beyond the answers are closed unanswered. Returns how many were shown; an answer's exception is rethrown.
		/// </summary>
		public static int Answer(Action aAction, params Action<Form>[] arAnswers)
		{
			Queue<Action<Form>> qAnswers = new Queue<Action<Form>>(arAnswers);
			HashSet<Form> setShown = new HashSet<Form>();
			ExceptionDispatchInfo exAnswer = null;
			using (Timer oTimer = new Timer { Interval = 200 })
			{
				oTimer.Tick += (s, e) =>
				{
					foreach (Form oDialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && setShown.Add(f)).ToArray())
					{
						Action<Form> aAnswer = qAnswers.Count > 0 ? qAnswers.Dequeue() : null;
						oDialog.BeginInvoke((MethodInvoker)(() =>
						{
							try
							{
								if (aAnswer != null)
									aAnswer(oDialog);
							}
							catch (Exception ex)
							{
								exAnswer = exAnswer ?? ExceptionDispatchInfo.Capture(ex);
							}
							if (!oDialog.IsDisposed && oDialog.Visible)
								oDialog.Close();
						}));
					}
				};
				oTimer.Start();
				aAction();
			}
			if (exAnswer != null)
				exAnswer.Throw();
			return setShown.Count;
		}
	}
}
