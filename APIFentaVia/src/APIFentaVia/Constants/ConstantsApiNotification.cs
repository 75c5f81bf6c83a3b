/*
 * Static lists and flags shared by the notification sender, the log frame and the editor. Every
 * frame reads and changes the same objects, so a change made in one frame is seen by all the
 * others for the rest of the run.
 */
using APIFentaVia.Model;
using System.Collections.Generic;

namespace APIFentaVia.Constants
{
    /// <summary>
    /// Shared state of the notification sender and its editor.
    /// </summary>
    public static class ConstantsApiNotification
    {
        public static List<Campaign> campaigns = new List<Campaign>();
        public static List<Data> data = new List<Data>();
        public static List<Message> messages = new List<Message>();
        public static List<MessageModel> messagesModel = new List<MessageModel>();
        public static List<Variable> variables = new List<Variable>();
        public static List<Project> projects = new List<Project>();
        /// <summary>
        /// ApiConnect's constructor replaces this list with settings.messagesLogs when that setting
        /// is not null.
        /// </summary>
        public static List<Message> listLogsSave = new List<Message>();
        public static bool onlyBr = false;
        public static bool saveLogs = false;
        public static int delayAPIsend = 0;
        public static int indicecampaign = 0;
        public static int indiceproject = -1;
    }
}
