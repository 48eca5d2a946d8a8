/*
 * Wraps a domain-service InvokeOperation in an IObservable and routes its outcome through static
 * hooks that the host assigns. ExecuteServerFunction calls BeforeServerExecute first. On
 * completion it calls StartAfterServerExecute and sorts out errors, either reporting them through
 * the hooks or passing them to the observable. A success reports the result's message fields and
 * then emits the single value. The hooks are invoked without null checks, so they must be assigned
 * before the first call.
 */
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;
using BoxOffice.Model;

namespace NormeVan
{
	public static class ServerService  
	{
		public static Action<bool> BeforeServerExecute;
		public static Action StartAfterServerExecute;

		public static Action OnServerExecuteCommunicationException;
		public static Action<string, NotificationType> OnServerExecuteError;
		public static Action<string, string, NotificationType> OnServerExecuteCompleted;


		public static IObservable<TEntity> ExecuteServerFunction<TEntity>(this InvokeOperation<TEntity> pOperationDelegate, bool pShowMaskWhileLoading = true) where TEntity : ComplexObject
		{
			// An AsyncSubject keeps its final value, so a subscriber that attaches after
			// completion still receives it.
			AsyncSubject<TEntity> subject = new AsyncSubject<TEntity>();
			try
			{
				BeforeServerExecute(pShowMaskWhileLoading);
				EventHandler afterInvokeOpertionCompleteyEventHandler = (pSender, pArgs) =>
				{
					StartAfterServerExecute();
					var _Result = pSender as InvokeOperation;

					if (_Result == null)
					{
						return;
					}
					if (_Result.IsCanceled)
					{
						return;
					}

					if (_Result.HasError)
					{
						// A CommunicationException whose message contains notfound, and a message
						// containing no session found, go to the hooks and are marked handled. In
						// those cases the observable is not signalled.
						if (_Result.Error.InnerException is CommunicationException
							&& _Result.Error.Message.ToLower().Contains("notfound"))
						{
							OnServerExecuteCommunicationException();
							_Result.MarkErrorAsHandled();
							return;
						}
						else if (_Result.Error == null)
						{
							OnServerExecuteError(Helper.SessionTimeoutMessage, NotificationType.ErrorPopup);
							_Result.MarkErrorAsHandled();
							return;
						}
						else if (_Result.Error != null && _Result.Error.Message.ToLower().Contains("no session found"))
						{
							OnServerExecuteError(Helper.SessionTimeoutMessage, NotificationType.ErrorPopup);
							_Result.MarkErrorAsHandled();
							return;
						}

						subject.OnError(_Result.Error);
						_Result.MarkErrorAsHandled();
					}
					else
					{
						// The value is read dynamically, so every TEntity must expose Message,
						// ConfirmationMessage and Notification, or a runtime binder error is
						// thrown.
						dynamic _resultValue = _Result.Value;
						OnServerExecuteCompleted(_resultValue.Message, _resultValue.ConfirmationMessage, _resultValue.Notification);
						subject.OnNext(_Result.Value as TEntity);
						subject.OnCompleted();
					}
				};

				pOperationDelegate.Completed += afterInvokeOpertionCompleteyEventHandler;

				// Disposing a subscription cancels the operation only while it is still running
				// and can be cancelled.
				var invokeOperationCancellation = Disposable.Create(() =>
				{
					if (!pOperationDelegate.IsComplete && pOperationDelegate.CanCancel)
					{
						pOperationDelegate.Cancel();
					}
				});

				return Observable.Create<TEntity>(observer =>
				{
					return new CompositeDisposable(invokeOperationCancellation, subject.Subscribe(observer));
				});
			}
			catch (Exception ex)
			{
				return Observable.Create<TEntity>(observer =>
				{
					observer.OnError(ex);
					return Disposable.Empty;
				});
			}
		}
	}
}
