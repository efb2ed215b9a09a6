using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel.Configuration;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Xunit;
using ZensaVik.DataEntity;
using ZensaVik.UI.Client;
using ZensaVik.UI.Info;
using ZensaVik.UI.Main;
using ZensaVikServer;
using static ZensaVik.Tests.Members;

namespace ZensaVik.Tests
{
    // Messages and SMS against the stand-in server: messages written to members, sent through the GSM modem stand-in
    // and the SMS platform stand-in (its SOAP service and its HTTP API), moulds, events and platforms, and the rules
    // of MessageMode and MessageSendMachineForm.
    [Collection("Server")]
    public class MessagesTests : IDisposable
    {
        static readonly string Platform = "http://127.0.0.1:" + ((ClientSection)ConfigurationManager.GetSection("system.serviceModel/client")).Endpoints[0].Address.Port + "/";
        static readonly string Modem = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GSM_Message.txt");

        static MessagesTests()
        {
            WindowsFormsSynchronizationContext.AutoInstall = false;
        }

        // The administrator logged in (as LoginForm fills Context). The program's App.config holds both its endpoints and
        // the web service's URL; the tests' own config is not the runner's, which Mono reads application settings from
        // and which the first SOAP client (System.Web) makes the configuration of every later lookup: the tests set
        // the URL as their config gives it and keep the configuration of their endpoints.
        public MessagesTests()
        {
            UserDataSet.UserRow user = UserMode.Login("admin", "admin");
            Context.UserID = user.UserID;
            Context.UserNumber = user.UserNumber;
            Context.UserName = user.UserName;
            var settings = (ApplicationSettingsBase)typeof(SMSMode).Assembly.GetType("ZensaVik.UI.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["ZensaVik_UI_SMS_SmsServer_wsdl"] = Platform + "smssoap";
            FieldInfo system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            object kept = system.GetValue(null);
            new SMSMode(0, "", "");
            system.SetValue(null, kept);
            // The SMS centre number the modem is given, as 系统配置 sets it; emptied again after each test, as the seed has it.
            SysConfigService.UpdateConfigValue("MessageNumber", "+8613800000000");
        }

        public void Dispose()
        {
            SysConfigService.UpdateConfigValue("MessageNumber", "");
        }

        // Runs the action, answering each message box it shows with its default button; returns their captions.
        static List<string> Answering(Action action)
        {
            var captions = new List<string>();
            var open = Application.OpenForms.Cast<Form>().ToList();
            var timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && !open.Contains(f)).ToList())
                {
                    captions.Add(box.Text);
                    box.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return captions;
        }

        static Guid Member(string name, string mobile)
        {
            var t = new CustomerDataSet.CustomerDataTable();
            CustomerDataSet.CustomerRow r = t.NewCustomerRow();
            r.CustomerID = Guid.NewGuid();
            r.CustomerName = name;
            r.CustomerNumber = "M" + mobile;
            r.Mobile = mobile;
            t.AddCustomerRow(r);
            Store.Update(t);
            return r.CustomerID;
        }

        // A message queued as the client queues one (CustomerMode.SaveMessageToQueue, ReceivingOrderDocForm).
        static Guid Queue(string mobile, string content)
        {
            var t = new MessageDataSet.MessageDataTable();
            MessageDataSet.MessageRow r = t.NewMessageRow();
            r.MessageID = Guid.NewGuid();
            if (mobile != null) r.Mobile = mobile;
            if (content != null) r.Content = content;
            t.AddMessageRow(r);
            using (var client = new ZensaVik.UI.Info.MessageWS.MessageServiceClient()) client.Update(t);
            return r.MessageID;
        }

        static MessageDataSet.MessageRow Stored(Guid messageID)
        {
            return MessageService.GetMessageByID(messageID)[0];
        }

        static string[] ModemLines()
        {
            return File.Exists(Modem) ? File.ReadAllLines(Modem) : new string[0];
        }

        static DataTable PlatformRecords()
        {
            var t = new DataTable();
            string file = Path.Combine(Path.GetDirectoryName(Store.File), "SmsPlatform.xml");
            if (File.Exists(file)) t.ReadXml(file);
            return t;
        }

        // The platform in use, as a user enters it in 短信平台: the account and the HTTP API's URL templates.
        static void UsePlatform()
        {
            if (MessageMode.GetSMSMessageInfo("SendMessage") != "") return;
            var form = new SMSPlatformDocForm(0, DocEditMode.New);
            form.Show();
            Enter(form, "unitID", "101");
            Enter(form, "UserName", "shop");
            Enter(form, "Password", "secret");
            Enter(form, "IsUsed", true);
            Enter(form, "SendMessageUrl", Platform + "smsapi/send?mobile={电话号码}&content={短信内容}&time={发送时间}");
            Enter(form, "GetStatueUrl", Platform + "smsapi/status");
            Enter(form, "GetBalanceUrl", Platform + "smsapi/balance");
            var errors = (DataTable)All(form).OfType<ZensaVik.UI.ControlEx.GridControlEx>().Single().DataSource;
            DataRow error = errors.NewRow();
            error["SMSErrorNumber"] = "-1";
            error["SMSErrorState"] = "账号错误";
            errors.Rows.Add(error);
            Assert.Equal(new[] { "短信平台" }, Answering(() => Field<BarButtonItem>(form, "_Save_BarButtonItem").PerformClick()));
            form.Close();
        }

        // 新建短信 as the unsent list opens it: the member is found by the mobile typed.
        static Guid Write(string mobile, string content)
        {
            var form = new MessageDocForm(Guid.NewGuid(), DocEditMode.New);
            form.Show();
            Enter(form, "Mobile", mobile);
            Enter(form, "Content", content);
            Assert.Equal(new[] { "短信信息" }, Answering(() => Field<Button>(form, "_OKSimpleButton").PerformClick()));
            Assert.Equal(DialogResult.OK, form.DialogResult);
            var id = (Guid)((DataRowView)Field<BindingSource>(form, "bindingSource1").Current)["MessageID"];
            form.Close();
            return id;
        }

        static void SendByMachine(string sendType)
        {
            Context.MessageSendType = sendType;
            var form = new MessageSendMachineForm();
            form.Show();
            Answering(() => Field<Button>(form, "_OKSimpleButton").PerformClick());
            form.Close();
        }

        static DataTable Search(bool sent)
        {
            return MessageService.Search(new[] { new object[] { "Unsend", sent } });
        }

        // The messages 未发送短信 or 已发送短信 lists when the main window opens it.
        static DataTable Listed(MainForm main, string button)
        {
            Members.Click(main, button);
            Form list = main.MdiChildren.Last();
            var table = (DataTable)Field<BindingSource>(list, "_MessageBindingSource").DataSource;
            list.Close();
            return table;
        }

        [Fact]
        public void Two_members_written_to_are_unsent_then_the_send_machine_sends_both_through_the_GSM_modem()
        {
            Member("张三", "13900000001");
            Member("李四", "13900000002");
            Guid a = Write("13900000001", "您的皮具已护理完毕。"), b = Write("13900000002", "会员日活动通知。");
            using (MainForm main = Members.Start())
            {
                DataTable unsent = Listed(main, "_Message_BarButtonItem");
                Assert.Equal("张三", unsent.Select().Single(r => a.Equals(r["MessageID"]))["CustomerName"]);
                Assert.Equal("M13900000002", unsent.Select().Single(r => b.Equals(r["MessageID"]))["CustomerNumber"]);
                int before = ModemLines().Length;

                SendByMachine("SMSCat");

                string[] sentByModem = ModemLines().Skip(before).Select(l => l.Substring(l.IndexOf('\t') + 1)).ToArray();
                Assert.Contains("13900000001\t您的皮具已护理完毕。", sentByModem);
                Assert.Contains("13900000002\t会员日活动通知。", sentByModem);
                DataTable sent = Listed(main, "_IsSentMessage_BarButtonItem");
                Assert.True(new[] { a, b }.All(id => sent.Select().Any(r => id.Equals(r["MessageID"]) && r["SentDate"] is DateTime)));
                Assert.Empty(Listed(main, "_Message_BarButtonItem").Select().Where(r => a.Equals(r["MessageID"]) || b.Equals(r["MessageID"])));
            }
        }

        [Fact]
        public void Sent_through_the_platform_web_service_a_message_is_recorded_there_and_the_balance_drops()
        {
            UsePlatform();
            Member("王五", "13900000003");
            var sms = new SMSMode(101, "shop", "secret");
            int balance = int.Parse(sms.GetBalance()[2, 1]);
            Context.MessageSendType = "SMSPlatform";
            var form = new MessageDocForm(Guid.NewGuid(), DocEditMode.New);
            form.Show();
            Enter(form, "Mobile", "13900000003");
            Enter(form, "Content", "新店开业，欢迎光临。");
            Assert.Equal(new[] { "短信信息" }, Answering(() => Field<Button>(form, "_SendSimpleButton").PerformClick()));
            var id = (Guid)((DataRowView)Field<BindingSource>(form, "bindingSource1").Current)["MessageID"];

            Assert.True(Stored(id).IsSent && Stored(id).IsSubmit);
            DataRow last = PlatformRecords().Select().Last();
            Assert.Equal("13900000003", last["Mobile"]);
            Assert.Equal("新店开业，欢迎光临。", last["Content"]);
            string[,] now = sms.GetBalance();
            Assert.Equal("成功", now[0, 1]);
            Assert.Equal((balance - 1).ToString(), now[2, 1]);
            Assert.Equal(SmsPlatform.Total.ToString(), now[3, 1]);
            // The error codes entered with the platform in use are the ones its replies are read against.
            using (var client = new ZensaVik.UI.Info.SMSServiceWS.SMSServiceClient())
                Assert.Contains(client.GetUsedErrorTable().Select(), r => "-1".Equals(r["SMSErrorNumber"]) && "账号错误".Equals(r["SMSErrorState"]));
        }

        [Fact]
        public void The_send_machine_on_the_platform_hands_messages_to_its_HTTP_API_and_marks_them_sent_from_its_reports()
        {
            UsePlatform();
            Guid a = Queue("13900000004", "取件提醒。"), noText = Queue("13900000005", null);
            Func<int> handed = () => PlatformRecords().Select().Count(r => "13900000004".Equals(r["Mobile"]));

            SendByMachine("SMSPlatform");

            // Handed over (成功 in the reply), not yet sent; a reply without 成功 leaves the message as it was.
            Assert.True(Stored(a).IsSubmit);
            Assert.False(Stored(a).IsSent);
            Assert.False(Stored(noText).IsSubmit);
            Assert.Equal(1, handed());

            // The next run applies the delivery reports first; a message handed over already is not sent again.
            SendByMachine("SMSPlatform");
            Assert.True(Stored(a).IsSent);
            Assert.Equal(1, handed());
            Assert.Equal("0", MessageMode.GetCon(Platform + "smsapi/status"));
            Assert.Equal((SmsPlatform.Total - PlatformRecords().Rows.Count).ToString(), MessageMode.GetCon(Platform + "smsapi/balance"));
        }

        [Fact]
        public void A_mould_saved_in_短信模板_is_the_text_of_the_message_queued_from_it()
        {
            var form = new MessageMouldDocForm(0, DocEditMode.New);
            form.Show();
            Enter(form, "MouldCode", "BranchReceived");
            Enter(form, "Content", "{顾客}您好，您的物品已送至{门店}。");
            Assert.Equal(new[] { "短信模板" }, Answering(() => Field<BarButtonItem>(form, "_Save_BarButtonItem").PerformClick()));
            form.Close();
            var list = new MessageMouldListForm();
            list.Show();
            Application.DoEvents();
            Assert.Contains(Field<BindingSource>(list, "_ListBindingSource").List.Cast<DataRowView>(), r => "BranchReceived".Equals(r["MouldCode"]) && (int)r["MessageMouldID"] > 0);
            list.Close();

            // As BusinessDocForm queues the notice of an item back at the branch.
            string content;
            using (var client = new ZensaVik.UI.Info.MessageMouldWS.MessageMouldServiceClient()) content = client.GetMessageMouldContentByCode("BranchReceived");
            Guid member = Member("赵六", "13900000006");
            CustomerMode.SaveMessageToQueue(member, content.Replace("{门店}", "总店"), "BranchReceived", Guid.NewGuid());
            Assert.Contains(Search(false).Select(), r => "赵六您好，您的物品已送至总店。".Equals(r["Content"]) && "13900000006".Equals(r["Mobile"]));
        }

        [Fact]
        public void An_event_created_in_事件活动_is_listed_and_found_by_its_name()
        {
            var form = new EventDocForm(Guid.NewGuid(), DocEditMode.New);
            form.Show();
            Enter(form, "EventName", "周年庆");
            Enter(form, "EventDate", new DateTime(2025, 10, 1));
            Enter(form, "Content", "周年庆护理八折。");
            Assert.Equal(new[] { "事件活动" }, Answering(() => Field<BarButtonItem>(form, "_Save_BarButtonItem").PerformClick()));
            form.Close();
            var list = new EventListForm();
            list.Show();
            Application.DoEvents();
            Field<TextEdit>(list, "_EventName_TextEdit").Text = "周年";
            Field<SimpleButton>(list, "_SearchSimpleButton").PerformClick();
            DataRowView row = Field<BindingSource>(list, "_ListBindingSource").List.Cast<DataRowView>().Single();
            Assert.Equal(new DateTime(2025, 10, 1), row["EventDate"]);
            Assert.Equal("周年庆护理八折。", row["Content"]);
            list.Close();
        }

        [Fact]
        public void A_message_without_a_mobile_is_skipped_by_each_way_of_sending_as_the_code_says()
        {
            UsePlatform();
            Guid id = Queue(null, "没有号码的短信");
            int lines = ModemLines().Length;

            // The platform's web service: the row is not sent and the batch stops there.
            MessageDataSet.MessageDataTable one = MessageService.GetMessageByID(id);
            Assert.Equal("，短信发送已经停止。", MessageMode.SentNewSMSPlatfom(one));
            Assert.False(Stored(id).IsSent);
            // The HTTP API: the row is skipped.
            SendByMachine("SMSPlatform");
            Assert.False(Stored(id).IsSubmit || Stored(id).IsSent);
            // The GSM modem: nothing goes to the modem, reading the missing mobile fails, and the row stays unsent.
            Assert.NotEqual("", MessageMode.Send(one));
            Assert.False(Stored(id).IsSent);
            Assert.Equal(lines, ModemLines().Length);
        }

        [Fact]
        public void The_modem_gets_a_long_text_in_pieces_of_68_characters()
        {
            string text = new string('长', 150);
            Guid id = Queue("13900000007", text);
            int lines = ModemLines().Length;
            Assert.Equal("", MessageMode.Send(MessageService.GetMessageByID(id)));
            Assert.Equal(new[] { 68, 68, 14 }, ModemLines().Skip(lines).Select(l => l.Split('\t')[2].Length).ToArray());
            Assert.True(Stored(id).IsSent);
        }

        [Fact]
        public void Without_a_platform_in_use_the_web_service_way_asks_for_one_and_the_platform_codes_read_as_text()
        {
            var sms = new SMSMode(1, "", "");
            Assert.Equal("余额不足", sms.GetSMSStatus(-6));
            Assert.Equal("", sms.GetSMSStatus(0));
            var used = Store.Get<SMSPlatformDataSet>().SMSPlatform.Select().Where(r => true.Equals(r["IsUsed"])).ToList();
            used.ForEach(r => r["IsUsed"] = false);
            try { Assert.Equal("请在基础资料，短信平台中配置好短信平台账号。", MessageMode.SentNewSMSPlatfom(new MessageDataSet.MessageDataTable())); }
            finally { used.ForEach(r => r["IsUsed"] = true); }
        }
    }
}
