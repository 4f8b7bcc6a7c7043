// Stand-in for the program's framework (DORREVEX.SF.Framework.Core.Base): named messages, handed on to MvvmLight's Messenger.
using System;
using GalaSoft.MvvmLight.Messaging;

namespace DORREVEX.SF.Framework.Core.Base.MessageBase
{
    /// <summary>
    /// The payload of a named message.
    /// </summary>
    public class GeneralArgs<T>
    {
        public T Parameters { get; set; }
    }

    /// <summary>
    /// Sends named messages to the recipients registered under that name.
    /// </summary>
    public class MessageAggregation
    {
        private readonly IMessenger _messenger = new Messenger();

        public void RegisterGeneralMsg<T>(object recipient, string msgName, Action<GeneralArgs<T>> action)
        {
            _messenger.Register(recipient, msgName, action);
        }

        public void SendGeneralMsg<T>(string msgName, T parameters)
        {
            _messenger.Send(new GeneralArgs<T> { Parameters = parameters }, msgName);
        }

        public void UnRegisterMsgAll(object recipient)
        {
            _messenger.Unregister(recipient);
        }
    }
}
