#pragma warning disable 1591

namespace WCFChat.ChatServerRef {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserIdentify", Namespace="http://schemas.datacontract.org/2004/07/WCFChat.Web")]
    public partial class UserIdentify : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Token { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string User_Name { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Message", Namespace="http://schemas.datacontract.org/2004/07/WCFChat.Web")]
    public partial class Message : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserIdentify From { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MessageBody { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SentTime { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Senttime { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserIdentify To { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class ChatServerCompletedEventArgs<TResult> : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ChatServerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public TResult Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((TResult)(this.results[0]));
            }
        }
    }
    
    public partial class LoginCompletedEventArgs : ChatServerCompletedEventArgs<UserIdentify> {
        
        public LoginCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public partial class GetUserListCompletedEventArgs : ChatServerCompletedEventArgs<System.Collections.ObjectModel.ObservableCollection<string>> {
        
        public GetUserListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public partial class LogoffCompletedEventArgs : ChatServerCompletedEventArgs<UserIdentify> {
        
        public LogoffCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public partial class SendMessageCompletedEventArgs : ChatServerCompletedEventArgs<Message> {
        
        public SendMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public partial class GetMessageCompletedEventArgs : ChatServerCompletedEventArgs<System.Collections.ObjectModel.ObservableCollection<Message>> {
        
        public GetMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
}

#pragma warning restore 1591
