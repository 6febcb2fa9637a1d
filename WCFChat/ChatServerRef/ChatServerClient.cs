#pragma warning disable 1591

namespace WCFChat.ChatServerRef {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class ChatServerClient : System.ServiceModel.ClientBase<ChatServer>, ChatServer {
        
        private System.ServiceModel.ClientBase<ChatServer>.BeginOperationDelegate onBeginLoginDelegate;
        
        private System.ServiceModel.ClientBase<ChatServer>.EndOperationDelegate onEndLoginDelegate;
        
        private System.Threading.SendOrPostCallback onLoginCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ChatServer>.BeginOperationDelegate onBeginGetUserListDelegate;
        
        private System.ServiceModel.ClientBase<ChatServer>.EndOperationDelegate onEndGetUserListDelegate;
        
        private System.Threading.SendOrPostCallback onGetUserListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ChatServer>.BeginOperationDelegate onBeginLogoffDelegate;
        
        private System.ServiceModel.ClientBase<ChatServer>.EndOperationDelegate onEndLogoffDelegate;
        
        private System.Threading.SendOrPostCallback onLogoffCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ChatServer>.BeginOperationDelegate onBeginSendMessageDelegate;
        
        private System.ServiceModel.ClientBase<ChatServer>.EndOperationDelegate onEndSendMessageDelegate;
        
        private System.Threading.SendOrPostCallback onSendMessageCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ChatServer>.BeginOperationDelegate onBeginGetMessageDelegate;
        
        private System.ServiceModel.ClientBase<ChatServer>.EndOperationDelegate onEndGetMessageDelegate;
        
        private System.Threading.SendOrPostCallback onGetMessageCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ChatServer>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<ChatServer>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ChatServer>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<ChatServer>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        public ChatServerClient() {
        }
        
        public ChatServerClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ChatServerClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ChatServerClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ChatServerClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<LoginCompletedEventArgs> LoginCompleted;
        
        public event System.EventHandler<GetUserListCompletedEventArgs> GetUserListCompleted;

        public event System.EventHandler<LogoffCompletedEventArgs> LogoffCompleted;
        
        public event System.EventHandler<SendMessageCompletedEventArgs> SendMessageCompleted;
        
        public event System.EventHandler<GetMessageCompletedEventArgs> GetMessageCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ChatServer.BeginLogin(string UserName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLogin(UserName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UserIdentify ChatServer.EndLogin(System.IAsyncResult result) {
            return base.Channel.EndLogin(result);
        }
        
        private System.IAsyncResult OnBeginLogin(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string UserName = ((string)(inValues[0]));
            return ((ChatServer)(this)).BeginLogin(UserName, callback, asyncState);
        }
        
        private object[] OnEndLogin(System.IAsyncResult result) {
            UserIdentify retVal = ((ChatServer)(this)).EndLogin(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLoginCompleted(object state) {
            if ((this.LoginCompleted != null)) {
                System.ServiceModel.ClientBase<ChatServer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ChatServer>.InvokeAsyncCompletedEventArgs)(state));
                this.LoginCompleted(this, new LoginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoginAsync(string UserName) {
            this.LoginAsync(UserName, null);
        }
        
        public void LoginAsync(string UserName, object userState) {
            if ((this.onBeginLoginDelegate == null)) {
                this.onBeginLoginDelegate = new System.ServiceModel.ClientBase<ChatServer>.BeginOperationDelegate(this.OnBeginLogin);
            }
            if ((this.onEndLoginDelegate == null)) {
                this.onEndLoginDelegate = new System.ServiceModel.ClientBase<ChatServer>.EndOperationDelegate(this.OnEndLogin);
            }
            if ((this.onLoginCompletedDelegate == null)) {
                this.onLoginCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoginCompleted);
            }
            base.InvokeAsync(this.onBeginLoginDelegate, new object[] {
                        UserName}, this.onEndLoginDelegate, this.onLoginCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ChatServer.BeginGetUserList(UserIdentify YourIdentify, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUserList(YourIdentify, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<string> ChatServer.EndGetUserList(System.IAsyncResult result) {
            return base.Channel.EndGetUserList(result);
        }
        
        private System.IAsyncResult OnBeginGetUserList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UserIdentify YourIdentify = ((UserIdentify)(inValues[0]));
            return ((ChatServer)(this)).BeginGetUserList(YourIdentify, callback, asyncState);
        }
        
        private object[] OnEndGetUserList(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<string> retVal = ((ChatServer)(this)).EndGetUserList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetUserListCompleted(object state) {
            if ((this.GetUserListCompleted != null)) {
                System.ServiceModel.ClientBase<ChatServer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ChatServer>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUserListCompleted(this, new GetUserListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUserListAsync(UserIdentify YourIdentify) {
            this.GetUserListAsync(YourIdentify, null);
        }
        
        public void GetUserListAsync(UserIdentify YourIdentify, object userState) {
            if ((this.onBeginGetUserListDelegate == null)) {
                this.onBeginGetUserListDelegate = new System.ServiceModel.ClientBase<ChatServer>.BeginOperationDelegate(this.OnBeginGetUserList);
            }
            if ((this.onEndGetUserListDelegate == null)) {
                this.onEndGetUserListDelegate = new System.ServiceModel.ClientBase<ChatServer>.EndOperationDelegate(this.OnEndGetUserList);
            }
            if ((this.onGetUserListCompletedDelegate == null)) {
                this.onGetUserListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUserListCompleted);
            }
            base.InvokeAsync(this.onBeginGetUserListDelegate, new object[] {
                        YourIdentify}, this.onEndGetUserListDelegate, this.onGetUserListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ChatServer.BeginLogoff(UserIdentify UI, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLogoff(UI, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UserIdentify ChatServer.EndLogoff(System.IAsyncResult result) {
            return base.Channel.EndLogoff(result);
        }
        
        private System.IAsyncResult OnBeginLogoff(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UserIdentify UI = ((UserIdentify)(inValues[0]));
            return ((ChatServer)(this)).BeginLogoff(UI, callback, asyncState);
        }
        
        private object[] OnEndLogoff(System.IAsyncResult result) {
            UserIdentify retVal = ((ChatServer)(this)).EndLogoff(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLogoffCompleted(object state) {
            if ((this.LogoffCompleted != null)) {
                System.ServiceModel.ClientBase<ChatServer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ChatServer>.InvokeAsyncCompletedEventArgs)(state));
                this.LogoffCompleted(this, new LogoffCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LogoffAsync(UserIdentify UI) {
            this.LogoffAsync(UI, null);
        }
        
        public void LogoffAsync(UserIdentify UI, object userState) {
            if ((this.onBeginLogoffDelegate == null)) {
                this.onBeginLogoffDelegate = new System.ServiceModel.ClientBase<ChatServer>.BeginOperationDelegate(this.OnBeginLogoff);
            }
            if ((this.onEndLogoffDelegate == null)) {
                this.onEndLogoffDelegate = new System.ServiceModel.ClientBase<ChatServer>.EndOperationDelegate(this.OnEndLogoff);
            }
            if ((this.onLogoffCompletedDelegate == null)) {
                this.onLogoffCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLogoffCompleted);
            }
            base.InvokeAsync(this.onBeginLogoffDelegate, new object[] {
                        UI}, this.onEndLogoffDelegate, this.onLogoffCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ChatServer.BeginSendMessage(UserIdentify Sender, string TargetName, string MessageBody, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendMessage(Sender, TargetName, MessageBody, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Message ChatServer.EndSendMessage(System.IAsyncResult result) {
            return base.Channel.EndSendMessage(result);
        }
        
        private System.IAsyncResult OnBeginSendMessage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UserIdentify Sender = ((UserIdentify)(inValues[0]));
            string TargetName = ((string)(inValues[1]));
            string MessageBody = ((string)(inValues[2]));
            return ((ChatServer)(this)).BeginSendMessage(Sender, TargetName, MessageBody, callback, asyncState);
        }
        
        private object[] OnEndSendMessage(System.IAsyncResult result) {
            Message retVal = ((ChatServer)(this)).EndSendMessage(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSendMessageCompleted(object state) {
            if ((this.SendMessageCompleted != null)) {
                System.ServiceModel.ClientBase<ChatServer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ChatServer>.InvokeAsyncCompletedEventArgs)(state));
                this.SendMessageCompleted(this, new SendMessageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendMessageAsync(UserIdentify Sender, string TargetName, string MessageBody) {
            this.SendMessageAsync(Sender, TargetName, MessageBody, null);
        }
        
        public void SendMessageAsync(UserIdentify Sender, string TargetName, string MessageBody, object userState) {
            if ((this.onBeginSendMessageDelegate == null)) {
                this.onBeginSendMessageDelegate = new System.ServiceModel.ClientBase<ChatServer>.BeginOperationDelegate(this.OnBeginSendMessage);
            }
            if ((this.onEndSendMessageDelegate == null)) {
                this.onEndSendMessageDelegate = new System.ServiceModel.ClientBase<ChatServer>.EndOperationDelegate(this.OnEndSendMessage);
            }
            if ((this.onSendMessageCompletedDelegate == null)) {
                this.onSendMessageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendMessageCompleted);
            }
            base.InvokeAsync(this.onBeginSendMessageDelegate, new object[] {
                        Sender,
                        TargetName,
                        MessageBody}, this.onEndSendMessageDelegate, this.onSendMessageCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ChatServer.BeginGetMessage(UserIdentify Receiver, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMessage(Receiver, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<Message> ChatServer.EndGetMessage(System.IAsyncResult result) {
            return base.Channel.EndGetMessage(result);
        }
        
        private System.IAsyncResult OnBeginGetMessage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UserIdentify Receiver = ((UserIdentify)(inValues[0]));
            return ((ChatServer)(this)).BeginGetMessage(Receiver, callback, asyncState);
        }
        
        private object[] OnEndGetMessage(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Message> retVal = ((ChatServer)(this)).EndGetMessage(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMessageCompleted(object state) {
            if ((this.GetMessageCompleted != null)) {
                System.ServiceModel.ClientBase<ChatServer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ChatServer>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMessageCompleted(this, new GetMessageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMessageAsync(UserIdentify Receiver) {
            this.GetMessageAsync(Receiver, null);
        }
        
        public void GetMessageAsync(UserIdentify Receiver, object userState) {
            if ((this.onBeginGetMessageDelegate == null)) {
                this.onBeginGetMessageDelegate = new System.ServiceModel.ClientBase<ChatServer>.BeginOperationDelegate(this.OnBeginGetMessage);
            }
            if ((this.onEndGetMessageDelegate == null)) {
                this.onEndGetMessageDelegate = new System.ServiceModel.ClientBase<ChatServer>.EndOperationDelegate(this.OnEndGetMessage);
            }
            if ((this.onGetMessageCompletedDelegate == null)) {
                this.onGetMessageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMessageCompleted);
            }
            base.InvokeAsync(this.onBeginGetMessageDelegate, new object[] {
                        Receiver}, this.onEndGetMessageDelegate, this.onGetMessageCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<ChatServer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ChatServer>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<ChatServer>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<ChatServer>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<ChatServer>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ChatServer>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<ChatServer>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<ChatServer>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override ChatServer CreateChannel() {
            return new ChatServerClientChannel(this);
        }
        
        private class ChatServerClientChannel : System.ServiceModel.ClientBase<ChatServer>.ChannelBase<ChatServer>, ChatServer {
            
            public ChatServerClientChannel(System.ServiceModel.ClientBase<ChatServer> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginLogin(string UserName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = UserName;
                System.IAsyncResult _result = base.BeginInvoke("Login", _args, callback, asyncState);
                return _result;
            }
            
            public UserIdentify EndLogin(System.IAsyncResult result) {
                object[] _args = new object[0];
                UserIdentify _result = ((UserIdentify)(base.EndInvoke("Login", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetUserList(UserIdentify YourIdentify, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = YourIdentify;
                System.IAsyncResult _result = base.BeginInvoke("GetUserList", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<string> EndGetUserList(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<string> _result = ((System.Collections.ObjectModel.ObservableCollection<string>)(base.EndInvoke("GetUserList", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginLogoff(UserIdentify UI, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = UI;
                System.IAsyncResult _result = base.BeginInvoke("Logoff", _args, callback, asyncState);
                return _result;
            }
            
            public UserIdentify EndLogoff(System.IAsyncResult result) {
                object[] _args = new object[0];
                UserIdentify _result = ((UserIdentify)(base.EndInvoke("Logoff", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSendMessage(UserIdentify Sender, string TargetName, string MessageBody, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = Sender;
                _args[1] = TargetName;
                _args[2] = MessageBody;
                System.IAsyncResult _result = base.BeginInvoke("SendMessage", _args, callback, asyncState);
                return _result;
            }
            
            public Message EndSendMessage(System.IAsyncResult result) {
                object[] _args = new object[0];
                Message _result = ((Message)(base.EndInvoke("SendMessage", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMessage(UserIdentify Receiver, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = Receiver;
                System.IAsyncResult _result = base.BeginInvoke("GetMessage", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<Message> EndGetMessage(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<Message> _result = ((System.Collections.ObjectModel.ObservableCollection<Message>)(base.EndInvoke("GetMessage", _args, result)));
                return _result;
            }
        }
    }
}

#pragma warning restore 1591
