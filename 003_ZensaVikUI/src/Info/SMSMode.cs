/*
 * Wraps an SMS web service proxy for one account. The unit id, user name and password given to the
 * constructor are passed on with every call except the password change, which sends only the user
 * name. Numeric state codes from sending, balance and password calls are turned into status text
 * by GetSMSStatus. That text is kept in _Message and returned, while the two record queries return
 * the service's row arrays unchanged.
 */
using System;
using ZensaVik.UI.SMS;

namespace ZensaVik.UI.Info
{
    //提供短信相关操作
    public class SMSMode
    {
        private int UnitID;
        private string UsedName;
        private string PassWord;
        private SmsServer_wsdl sms = new SmsServer_wsdl();
        /// <summary>
        /// Last status description, cleared at the start of each operation that sets it.
        /// </summary>
        private string _Message = "";

        //初始化账号
        public SMSMode(int _UnitID, string _UserName, string _PassWord)
        {
            UnitID = _UnitID;
            UsedName = _UserName;
            PassWord = _PassWord;
        }
        //取得状态描述
        public string GetSMSStatus(int ID)
        {
            string ttt = "";
            switch (ID)
            {
                case 1:
                    ttt = "成功";
                    break;
                case -1:
                    ttt = "账号错误";
                    break;
                case -3:
                    ttt = "密码错误";
                    break;
                case -4:
                    ttt = "账号已停用";
                    break;
                case -5:
                    ttt = "内容或号码为空";
                    break;
                case -6:
                    ttt = "余额不足";
                    break;
                case -7:
                    ttt = "内容包含非法关键词";
                    break;
                case -9:
                    ttt = "获取批号失败";
                    break;
                case -10:
                    ttt = "发送短信失败";
                    break;
                case -11:
                    ttt = "时间格式错误";
                    break;
                case -100:
                    ttt = "非法参数";
                    break;
                case -200:
                    ttt = "系统错误";
                    break;
                default:
                    break;
            }
            return ttt;
        }
        //发送短信
        public string SendMessage(string message, string mobil, string expandnum)
        {
            _Message = "";
            // The time argument is today's date at midnight, formatted by DateTime.ToString with
            // the current culture.
            SendMessageResponse s = sms.SendMessage(UnitID, UsedName, PassWord, message, mobil, expandnum, DateTime.Now.Date.ToString());
            _Message = GetSMSStatus(s.State);
            return _Message;
        }
        //取得余额等信息
        public string[,] GetBalance()
        {
            // Two columns, label then value, and four rows: status, Sendnum, Balance and Totalnum.
            string[,] returnString = new string[4, 2];
            GetBalanceResponse b = new GetBalanceResponse();
            b = sms.GetBalance(this.UnitID, UsedName, PassWord);
            _Message = "";
            _Message = GetSMSStatus(b.State);
            returnString[0, 0] = "状态";
            // An empty description shows the same text that code 1 maps to, so unlisted codes also
            // appear as success.
            returnString[0, 1] = _Message == "" ? "成功" : _Message;
            returnString[1, 0] = "已发短信条数";
            returnString[1, 1] = b.Sendnum.ToString();
            returnString[2, 0] = "未发短信条数";
            returnString[2, 1] = b.Balance.ToString();
            returnString[3, 0] = "总条数";
            returnString[3, 1] = b.Totalnum.ToString();
            // Also builds a one-line summary into _Message; the method returns only the array.
            _Message = "状态：" + _Message + ",已发短信条数："
             + b.Sendnum + "未发短信条数："
             + b.Balance + "总条数："
             + b.Totalnum;
            return returnString;
        }
        //修改密码
        public string UpdatePassword(string newPassword)
        {
            _Message = "";
            // Sends no UnitID; returns the translated state code.
            int resule = sms.UpPasswd(UsedName, PassWord, newPassword);
            _Message = GetSMSStatus(resule);
            return _Message;
        }
        //查询短信状态
        public ArrayOfRs GetStatues(int rowid)
        {
            // The rowid is passed straight through, and the result is returned without any status
            // translation.
            return sms.GetStatue2(UnitID, UsedName, PassWord, rowid);
        }
        public ArrayOfRs SmsRecord2(int rowid)
        {
            return sms.SmsRecord2(UnitID, UsedName, PassWord, rowid);
        }

        public void State()
        {
 
        }
    }
}
