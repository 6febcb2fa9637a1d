namespace WCFChat.ChatServerRef {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="ChatServerRef.ChatServer")]
    public interface ChatServer {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ChatServer/Login", ReplyAction="urn:ChatServer/LoginResponse")]
        System.IAsyncResult BeginLogin(string UserName, System.AsyncCallback callback, object asyncState);
        
        WCFChat.ChatServerRef.UserIdentify EndLogin(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ChatServer/GetUserList", ReplyAction="urn:ChatServer/GetUserListResponse")]
        System.IAsyncResult BeginGetUserList(WCFChat.ChatServerRef.UserIdentify YourIdentify, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<string> EndGetUserList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ChatServer/Logoff", ReplyAction="urn:ChatServer/LogoffResponse")]
        System.IAsyncResult BeginLogoff(WCFChat.ChatServerRef.UserIdentify UI, System.AsyncCallback callback, object asyncState);
        
        WCFChat.ChatServerRef.UserIdentify EndLogoff(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ChatServer/SendMessage", ReplyAction="urn:ChatServer/SendMessageResponse")]
        System.IAsyncResult BeginSendMessage(WCFChat.ChatServerRef.UserIdentify Sender, string TargetName, string MessageBody, System.AsyncCallback callback, object asyncState);
        
        WCFChat.ChatServerRef.Message EndSendMessage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:ChatServer/GetMessage", ReplyAction="urn:ChatServer/GetMessageResponse")]
        System.IAsyncResult BeginGetMessage(WCFChat.ChatServerRef.UserIdentify Receiver, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<WCFChat.ChatServerRef.Message> EndGetMessage(System.IAsyncResult result);
    }
}
