/*
 * Keeps an in-memory registry of logged-in users and a mailbox of pending messages for each
 * recipient, and exposes both as WCF operations. Login issues a random Base64 token, and every
 * other operation checks the caller's name and token through IsLoggedIn before it touches state.
 * SendMessage appends to the target's mailbox. GetMessage hands that mailbox over and deletes it,
 * and Logoff drops both the user and their mailbox. The state lives in static dictionaries, and
 * the single-instance, single-concurrency behavior runs one call at a time against them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.ServiceModel.Activation;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace WCFChat.Web
{
    [ServiceContract(Namespace = "")]
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public class ChatServer
    {
        [OperationContract]
        public UserIdentify Login(string UserName)
        {
            UserIdentify User_Identify = new UserIdentify();
            User_Identify.UserName = UserName;
            // A name that is already registered gets null, so a second client cannot take over an
            // existing session and must pick another name.
            if (UserList.Keys.Contains(UserName))
            {
                return null;
            }
            else
            {
                // Sixteen random bytes encode to a 24-character Base64 string: ceil(16/3) = 6
                // groups × 4 characters, ending in "==".
                byte[] Token = new byte[16];
                TokenSource.GetBytes(Token);
                User_Identify.Token = Convert.ToBase64String(Token);
                UserList.Add(UserName, User_Identify);
                return User_Identify;
            }
        }  
        
        [OperationContract]
        public List<String> GetUserList(UserIdentify YourIdentify)
        {
            if (IsLoggedIn(YourIdentify))
            {
                // Copying the keys gives the caller a snapshot that later logins and logoffs do
                // not change.
                return new List<string>(UserList.Keys);
            }
            else
            {
                return null;
            }
        }
  
        [OperationContract]
        public UserIdentify Logoff(UserIdentify UI)
        {
            if (IsLoggedIn(UI))
            {
                UserList.Remove(UI.User_Name);
                // Removing a missing key just returns false, so a user with nothing pending logs
                // off normally.
                MessageList.Remove(UI.User_Name);
                return null;
            }
            else
            {
                return null;
            }
        }
  
        [OperationContract]
        public Message SendMessage(UserIdentify Sender , string TargetName , string MessageBody)
        {
            // The target must be logged in at send time; a message to an unknown name is refused
            // with null rather than queued.
            if (IsLoggedIn(Sender) && UserList.Keys.Contains(TargetName))
            {
                Message msg = new Message();
                msg.SentTime = DateTime.Now.ToShortTimeString();
                // These fresh identities carry only names, so the sender's token never travels to
                // the recipient.
                msg.To = new UserIdentify { UserName = TargetName };
                msg.From = new UserIdentify { UserName = Sender.User_Name };
                msg.MessageBody = MessageBody;
                if (!MessageList.Keys.Contains(msg.To.User_Name))
                {
                    MessageList.Add(msg.To.User_Name, new List<Message>());
                }
                MessageList[msg.To.User_Name].Add(msg);
                return msg;
            }
            else
            {
                return null;
            }
        }
  
        [OperationContract]
        public List<Message> GetMessage(UserIdentify Receiver)
        {
            if (IsLoggedIn(Receiver) && MessageList.Keys.Contains(Receiver.User_Name))
            {
                // Copying the list and then removing the mailbox delivers each message once; the
                // next call returns null until more messages arrive.
                List<Message> msg = new List<Message>(MessageList[Receiver.User_Name]);
                MessageList.Remove(Receiver.User_Name);
                return msg;
            }
            else
            {
                return null;
            }
        }

        // An identity counts only with the token that Login gave it.
        private static bool IsLoggedIn(UserIdentify UI)
        {
            UserIdentify Known;
            // Both the name and the token must match; a known name with a different token fails.
            return UserList.TryGetValue(UI.User_Name, out Known) && Known.Token == UI.Token;
        }

        private static RandomNumberGenerator TokenSource = RandomNumberGenerator.Create();

        private static Dictionary<string, List<Message>> MessageList = new Dictionary<string, List<Message>>();
        
        private static Dictionary<string, UserIdentify> UserList = new Dictionary<string, UserIdentify>();
    }

    [ServiceKnownType(typeof(UserIdentify))]
    [DataContract]
    public class UserIdentify
    {
        /// <summary>
        /// UserName and Token are serialized despite being internal, so the token a client sends
        /// back is what IsLoggedIn compares.
        /// </summary>
        [DataMember]
        internal string UserName;

        [DataMember]
        internal string Token;
        
        [DataMember]
        public string User_Name
        {
            get
            {
                return UserName;
            }
            // The empty setter discards assigned values, so the name always comes from UserName.
            set
            {
            }
        }
    }

    [DataContract]
    [ServiceKnownType(typeof(Message))]
    public class Message
    {
        [DataMember]
        internal UserIdentify To;

        /// <summary>
        /// SentTime is serialized directly, and Senttime re-exposes it read-only the same way.
        /// </summary>
        [DataMember]
        internal string SentTime;

        [DataMember]
        public UserIdentify From
        {
            get;
            set;
        }

        [DataMember]
        public string MessageBody
        {
            get;
            set;
        }

        [DataMember]
        public string Senttime
        {
            get
            {
                return SentTime;
            }
            set
            {
            }
        }
    }
}
