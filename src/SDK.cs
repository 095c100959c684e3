/*
 * Bridges the game to platform and tracking services, and handles login, logout, in-app payment
 * and account-switch callbacks. Start initialises GooglePlayServiceControl, PartytrackControl and
 * AdjustSDK in that order, and the Google login and logout calls delegate to
 * GooglePlayServiceControl. A payment starts in DoPay, which asks IAPManager to buy a product and
 * keeps the order token in ExtraData. The store callbacks save that token under a per-gamer,
 * per-transaction key and start coroutines that post the receipt to the game server's web port.
 * ChargeSuccess confirms the pending purchase and reports the amount to the trackers.
 */
using Destiny.Framework;
using Destiny.Game;
using Destiny.IO;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ThinkingAnalytics;
using UnityEngine;

/// <summary>
/// Lives as a component on a scene object, so Awake and Start run through Unity. The payment
/// coroutines run on this component and stop if its GameObject is deactivated or destroyed.
/// </summary>
public class SDK : MonoBehaviour
{
    /// <summary>
    /// Set in Awake to the most recent SDK component, and null until the first Awake runs.
    /// ChangeGamerFailed and ChangeGamerSuccess call back through it rather than through this.
    /// </summary>
    public static SDK Instance;

    AndroidJavaClass jc, jc_collect;
    AndroidJavaObject jo, jo_collect;

    /// <summary>
    /// The token of the purchase in progress. It is overwritten by each DoPay, persisted under
    /// "GamerID_transactionID" by the store callbacks, and restored from storage by GetToken when
    /// empty.
    /// </summary>
    private string ExtraData;
    /// <summary>
    /// Becomes true only when UserLogin builds every role field without throwing.
    /// </summary>
    private bool roleIDSet;

    public string channel = "Uc";
    void Awake()
    {
        Instance = this;
    }

    /// <summary>
    /// Starts at DateTime.MinValue, so the first OnMemoryWarning always passes the 10-second
    /// throttle.
    /// </summary>
    DateTime _LastGCTime = DateTime.MinValue;
    public SDK()
    {
    }
    /// <summary>
    /// No try block here, so an exception from one Init skips the ones after it. The log lines on
    /// each side of each call show which step was reached.
    /// </summary>
    void Start()
    {
        Logger.Log("SDK Start GooglePlayServiceControl");
        GooglePlayServiceControl.Instance.Init();
        Logger.Log("SDK Start GooglePlayServiceControl End");

            Logger.Log("SDK Start PartytrackControl");
            PartytrackControl.Instance.Init();
            Logger.Log("SDK Start PartytrackControl end");
            AdjustSDK.Instance.AdjustSDKInit();
            Logger.Log("SDK Start AdjustSDKInit end");
    }
    /// <summary>
    /// Chooses "google" as the channel unless FirstLoad.ChargeChannel is exactly "onestore". The
    /// key and channel are only logged.
    /// </summary>
    void TalkingDataInit()
    {
        string ChannelName = string.Empty;
        string TDID = "YOUR_TALKINGDATA_APP_ID";
        ChannelName = "google";
        if (FirstLoad.ChargeChannel == "onestore")
        {
            ChannelName = "onestore";

        }
        Logger.Log("td-Init-key:", TDID, " channelid:", ChannelName);
    }

    public void LoginQQ()
    {

        try
        {

        }
        catch (Exception ex)
        {
            Logger.Log(ex.ToString());
        }
    }

    
    public void Login()
    {
        try
        {
            LogHelper.Log("SDK Login");
            LogHelper.Log("SDK Login Finish");
        }
        catch (Exception ex)
        {
            Logger.Log(ex.ToString());
        }
    }
    public void AutoLogin()
    {
        try
        {
            LogHelper.Log("SDK AutoLogin");
        }
        catch (Exception ex)
        {
            Logger.Log(ex.ToString());
        }
    }
    public void LoginGameCenter(Action<string> callback)
    {
            try
            {
                LogHelper.Log("LoginGameCenter");
                LogHelper.Log("LoginGameCenter finish");
            }
            catch (Exception ex)
            {
                Logger.Log(ex.ToString());
            }
    }

    /// <summary>
    /// Passes both callbacks straight to GooglePlayServiceControl.Login. The second log line marks
    /// only that Login returned; exceptions thrown synchronously are logged and swallowed.
    /// </summary>
    public void LoginGoogle(Action<string> callback, Action<string> savePassportCallback)
    {
            try
            {
                LogHelper.Log("LoginGoogle");
                GooglePlayServiceControl.Instance.Login(callback, savePassportCallback);
                LogHelper.Log("LoginGoogle finish");
            }
            catch (Exception ex)
            {
                Logger.Log(ex.ToString());
            }
    }

    public void InitLoginInfo()
    {
        try
        {

        }
        catch (Exception ex)
        {
            Logger.Log(ex.ToString());
        }
    }

    public void Login_Callback()
    {

    }

    /// <summary>
    /// Shows a loading indicator that OnPaySuccess or OnPayFailed later hides. If an exception is
    /// caught here, nothing in this method hides the indicator.
    /// </summary>
    public void DoPay(string serverID, string sdkTag, string tokenID, string info, int rmbIndex, double count)
    {
        UIManager.ShowLoading(string.Empty);
        try
        {
            string playerName = LocalCache.Gamer.GamerName;
            string playerID = LocalCache.Gamer.GamerID;
            string playerAccount = LocalCache.Gamer.UserName;
            string playerLevel = LocalCache.Gamer.Level.ToString();
            string playerVipLevel = LocalCache.Gamer.VIPData.Level.ToString();
            string amount = count.ToString();
            string serverId = LocalCache.ServerID;
            string extension = "biaozhifu";//extension parameter
            string token = tokenID;
            string itemName = string.Empty;
            // tokenID must yield at least five parts from SplitTrim on "$". Part 2 is the product
            // id and part 4 the item name; fewer parts throw IndexOutOfRangeException, which the
            // catch logs.
            string[] str = tokenID.SplitTrim("$");
            itemName = str[4];
            string productId = str[2];
            // The guild name is used only when the player has a guild entry with a non-empty name;
            // otherwise the fixed fallback string is used.
            string partyName = GuildCache.Instance.MyGuildGamer != null && !string.IsNullOrEmpty(GuildCache.Instance.MyGuildGamer.GuildName) ? GuildCache.Instance.MyGuildGamer.GuildName : "无";
            long roleRegisteredTime = TimeHelper.GetUnixTimeByTime(LocalCache.Gamer.CreatedTime);
            string productIdentifier = TranslationHelper.Translate(productId);
            Logger.Log("IAPManager", productId, token);
            IAPManager.Instance.BuyConsumable(productId, token);
            // Assigned after BuyConsumable returns, so if that call throws, ExtraData keeps the
            // previous purchase's token.
            ExtraData = token;
        }
        catch (Exception ex)
        {
            Logger.Log(ex.ToString());
        }
    }

    /// <summary>
    /// Each step reads LocalCache and GuildCache state. Any exception before the last line leaves
    /// roleIDSet unchanged.
    /// </summary>
    public void UserLogin()
    {
        Logger.Log("UserLogin");
        try
        {
            string eventName = "LOGIN";
            string roleID = LocalCache.Gamer.GamerID;
            string roleAccount = LocalCache.Gamer.UserName;
            string roleName = LocalCache.Gamer.GamerName;
            string roleLevel = LocalCache.Gamer.Level.ToString();
            int serverid = -1;
            // TryParse writes 0 into serverid when ServerID is not an integer, so the -1 initial
            // value does not survive a failed parse.
            int.TryParse(LocalCache.ServerID, out serverid);
            string serverName = LocalCache.ServerName;
            long regisTime = TimeHelper.GetUnixTimeByTime(LocalCache.Gamer.CreatedTime);
            // A non-positive fighting value maps to -1. For example, 0 gives -1 and 1500 stays
            // 1500.
            int zhanli = LocalCache.Gamer.Fighting <= 0 ? -1 : LocalCache.Gamer.Fighting;
            string viplevel = LocalCache.Gamer.VIPData.Level.ToString();
            string partyname = GuildCache.Instance.MyGuildGamer != null && !string.IsNullOrEmpty(GuildCache.Instance.MyGuildGamer.GuildName) ? GuildCache.Instance.MyGuildGamer.GuildName : "无";
            // Gives 1 only for a guild entry whose Title is Leader. Both "no guild entry" and "any
            // other title" give 0.
            int getpartyleaderId = GuildCache.Instance.MyGuildGamer != null ? GuildCache.Instance.MyGuildGamer.Title == Title.Leader ? 1 : 0 : 0;
            string partyRoleNum = GuildCache.Instance.MyGuildGamer != null ? GuildCache.Instance.MyGuildGamer.Title.ToString() : "无";
            roleIDSet = true;
        }
        catch (Exception ex)
        {
            Logger.Log(ex.ToString());
        }
    }

    /// <summary>
    /// "SendLogout Finish" is logged before SignOut is called, so it does not show that sign-out
    /// succeeded.
    /// </summary>
    public void SendLogout()
    {
        Logger.Log("SendLogout");
        try
        {
            Logger.Log("SendLogout Finish");
            GooglePlayServiceControl.Instance.SignOut();
        }
        catch (Exception ex)
        {
            Logger.Log(ex.ToString());
        }
    }

    public void LogoutSuccess(string message)
    {
        Logger.Log("LogoutSuccess: "+message);
    }

    /// <summary>
    /// 切换账号失败
    /// </summary>
    /// <param name="error">错误信息，供接入方自己调用</param>
    public void FailWithErrorCallback(string error)
    {
        Logger.Log("FailWithErrorCallback: "+error);
    }

    /// <summary>
    /// Builds the same fields as UserLogin but uses the "Unknow" fallback for guild values.
    /// ChangeGamerFailed and ChangeGamerSuccess call it before ClientModule.QuitGamer.
    /// </summary>
    public void UserLogout()
    {
        Logger.Log("UserLogout");
        try
        {
            string eventName = "ROLE_LOGOUT";
            string roleID = LocalCache.Gamer.GamerID;
            string roleAccount = LocalCache.Gamer.UserName;
            string roleName = LocalCache.Gamer.GamerName;
            string roleLevel = LocalCache.Gamer.Level.ToString();
            int serverid = -1;
            int.TryParse(LocalCache.ServerID, out serverid);
            string serverName = LocalCache.ServerName;
            long regisTime = TimeHelper.GetUnixTimeByTime(LocalCache.Gamer.CreatedTime);
            int zhanli = LocalCache.Gamer.Fighting <= 0 ? -1 : LocalCache.Gamer.Fighting;
            string viplevel = LocalCache.Gamer.VIPData.Level.ToString();
            string partyname = GuildCache.Instance.MyGuildGamer != null && !string.IsNullOrEmpty(GuildCache.Instance.MyGuildGamer.GuildName) ? GuildCache.Instance.MyGuildGamer.GuildName : "Unknow";
            int getpartyleaderId = GuildCache.Instance.MyGuildGamer != null ? GuildCache.Instance.MyGuildGamer.Title == Title.Leader ? 1 : 0 : 0;
            string partyRoleNum = GuildCache.Instance.MyGuildGamer != null ? GuildCache.Instance.MyGuildGamer.Title.ToString() : "Unknow";
        }
        catch (Exception ex)
        {
            Logger.Log(ex.ToString());
        }
    }
    /// <summary>
    /// Multiplies by a fixed factor and rounds with Math.Round's default to-even rule for
    /// midpoints. For example, 110 gives 6.0, returned as 6, and 100 gives 5.4545…, returned as 5.
    /// </summary>
    public int PriceToCoin(double amount)
    {
        return  (int)System.Math.Round(amount * 0.0545454545454545);
    }
    /// <summary>
    /// ConfirmPendingPurchase runs before the amount is parsed, so a malformed amount still
    /// confirms the purchase but skips both tracker reports. double.Parse follows the current
    /// culture, so "1.99" can fail or misread where the decimal separator is a comma.
    /// </summary>
    public void ChargeSuccess(string orderid, string amount)
    {
        Logger.Log("ChargeSuccess", orderid);
        try
        {
            IAPManager.Instance.ConfirmPendingPurchase(orderid);
            double amountDou = double.Parse(amount);
            // Each tracker receives both the parsed number and the original string.
            PartytrackControl.Instance.ChargeSuccess(amountDou, amount);
            AdjustSDK.Instance.AddAdjustChargeEvent(amountDou, amount, orderid);
        }
        catch (Exception ex)
        {
            Logger.Log(ex.ToString());
        }

    }

    public void EnterServer()
    {
        Logger.Log("EnterServer");
        try
        {
            string eventName = "ENTER_SERVER";
            string roleID = LocalCache.Gamer.GamerID;
            string roleAccount = LocalCache.Gamer.UserName;
            string roleName = LocalCache.Gamer.GamerName;
            string roleLevel = LocalCache.Gamer.Level.ToString();
            int serverid = -1;
            int.TryParse(LocalCache.ServerID, out serverid);
            string serverName = LocalCache.ServerName;
            long regisTime = TimeHelper.GetUnixTimeByTime(LocalCache.Gamer.CreatedTime);
            int zhanli = LocalCache.Gamer.Fighting <= 0 ? -1 : LocalCache.Gamer.Fighting;
            string viplevel = LocalCache.Gamer.VIPData.Level.ToString();
            string partyname = GuildCache.Instance.MyGuildGamer != null && !string.IsNullOrEmpty(GuildCache.Instance.MyGuildGamer.GuildName) ? GuildCache.Instance.MyGuildGamer.GuildName : "Unknow";
            int getpartyleaderId = GuildCache.Instance.MyGuildGamer != null ? GuildCache.Instance.MyGuildGamer.Title == Title.Leader ? 1 : 0 : 0;
            string partyRoleNum = GuildCache.Instance.MyGuildGamer != null ? GuildCache.Instance.MyGuildGamer.Title.ToString() : "Unknow";
        }
        catch (Exception ex)
        {
            Logger.Log(ex.ToString());
        }
    }

    /// <summary>
    /// Describes a freshly created role: level "1", VIP "0" and no guild are fixed values instead
    /// of cache reads.
    /// </summary>
    public void CreateGamer()
    {
        Logger.Log("CreateGamer");
        try
        {
            string eventName = "CREATE_ROLE";
            string roleID = LocalCache.Gamer.GamerID;
            string roleAccount = LocalCache.Gamer.UserName;
            string roleName = LocalCache.Gamer.GamerName;
            string roleLevel = "1";
            int serverid = -1;
            int.TryParse(LocalCache.ServerID, out serverid);
            string serverName = LocalCache.ServerName;
            long regisTime = TimeHelper.GetUnixTimeByTime(LocalCache.Gamer.CreatedTime);
            int zhanli = LocalCache.Gamer.Fighting <= 0 ? -1 : LocalCache.Gamer.Fighting;
            string viplevel = "0";
            string partyname = "Unknow";
            int getpartyleaderId = 0;
            string partyRoleNum = "Unknow";
        }
        catch (Exception ex)
        {
            Logger.Log(ex.ToString());
        }
    }

    /// <summary>
    /// Level 1 is reported to SendEventToSDKControl only when isGamerCreat is false, which is the
    /// default.
    /// </summary>
    public void ChangeNickName(string nickName,bool isGamerCreat=false)
    {
        Logger.Log("ChangeNickName");
        try
        {
            if (!isGamerCreat)
            {
            SendEventToSDKControl.Instance.Level(1);
                string server = LocalCache.ServerID;
            string account = LocalCache.Gamer.UserName;
            string player = LocalCache.Gamer.GamerID;
            Dictionary<string, string> nameData = new Dictionary<string, string>()
            {
            };
            }
        }
        catch (Exception ex)
        {
            Logger.Log(ex.ToString());
        }
    }

    /// <summary>
    /// Both the Level and LevelAchievement reports come after the cache and guild reads, so an
    /// exception while building those fields skips both.
    /// </summary>
    public void GamerLevelUp()
    {
        Logger.Log("GamerLevelUp");
        try
        {
            string eventName = "LEVEL_UP";
            string roleID = LocalCache.Gamer.GamerID;
            string roleAccount = LocalCache.Gamer.UserName;
            string roleName = LocalCache.Gamer.GamerName;
            string roleLevel = LocalCache.Gamer.Level.ToString();
            int serverid = -1;
            int.TryParse(LocalCache.ServerID, out serverid);
            string serverName = LocalCache.ServerName;
            long regisTime = TimeHelper.GetUnixTimeByTime(LocalCache.Gamer.CreatedTime);
            int zhanli = LocalCache.Gamer.Fighting <= 0 ? -1 : LocalCache.Gamer.Fighting;
            string viplevel = LocalCache.Gamer.VIPData.Level.ToString();
            string partyname = GuildCache.Instance.MyGuildGamer != null && !string.IsNullOrEmpty(GuildCache.Instance.MyGuildGamer.GuildName) ? GuildCache.Instance.MyGuildGamer.GuildName : "无";
            int getpartyleaderId = GuildCache.Instance.MyGuildGamer != null ? GuildCache.Instance.MyGuildGamer.Title == Title.Leader ? 1 : 0 : 0;
            string partyRoleNum = GuildCache.Instance.MyGuildGamer != null ? GuildCache.Instance.MyGuildGamer.Title.ToString() : "无";
            // Both reports use the current LocalCache level, which must already hold the new level
            // when this is called.
            SendEventToSDKControl.Instance.Level(LocalCache.Gamer.Level);
            SendEventToSDKControl.Instance.LevelAchievement(LocalCache.Gamer.Level);
        }
        catch (Exception ex)
        {
            Logger.Log(ex.ToString());
        }
    }

    /// <summary>
    /// Only the method name is logged; none of the arguments are read. The same holds for
    /// ChangeGold, ChangeRMB, TaskChange and ItemChange below.
    /// </summary>
    public void ChangeEnerge(bool isAdd, string reason, string reasonPoint, int count)
    {
        Logger.Log("ChangeEnerge");
        try
        {
        }
        catch (Exception ex)
        {
            Logger.Log(ex.ToString());
        }
    }

    public void ChangeGold(bool isAdd, string reason, string reasonPoint, int count)
    {
        Logger.Log("ChangeGold");
        try
        {
        }
        catch (Exception ex)
        {
            Logger.Log(ex.ToString());
        }
    }

    public void ChangeRMB(bool isAdd, string reason, string reasonPoint, int count)
    {
        Logger.Log("ChangeRMB");
        try
        {
        }
        catch (Exception ex)
        {
            Logger.Log(ex.ToString());
        }
    }

    public void TaskChange(string type, string id, string action, string time, string reason)
    {
        Logger.Log("TaskChange");
        try
        {
        }
        catch (Exception ex)
        {
            Logger.Log(ex.ToString());
        }

    }

    public void ItemChange(string action, string reason, string point,string item_type,string item_id, string item_count,string item_balance)
    {
        Logger.Log("ItemChange");
        try
        {
        }
        catch (Exception ex)
        {
            Logger.Log(ex.ToString());
        }
    }

    public void ChooseGameServer(string serverid)
    {
        try
        {
            string server = serverid;

        }
        catch (Exception ex)
        {
            Logger.Log(ex.ToString());
        }
    }



    public void LoginInOtherDevice()
    {
        try
        {
        }
        catch (Exception ex)
        {
            Logger.Log(ex.ToString());
        }
    }

    public void StartGameScene()
    {
        try
        {
        }
        catch (Exception ex)
        {
            Logger.Log(ex.ToString());
        }
    }
    public void SendGetChannel()
    {
        try
        {
        }
        catch (Exception ex)
        {
            Logger.Log(ex.ToString());
        }
    }

    public void NoviceOver()
    {
        string account = LocalCache.UserName;
        string server = LocalCache.ServerID;
        string school = "";//心法默认传空字符
    }

    public void EnterShop()
    {
    }

    public void CallUserCenter()
    {
        try
        {
            // Any exception from the Java call is logged and swallowed, so callers get no failure
            // signal.
            jo.Call("callUserCenter");
        }
        catch (Exception ex)
        {
            Logger.Log(ex.ToString());
        }
    }

    /// <summary>
    /// Returns false on every path.
    /// </summary>
    public bool QuitGame()
    {
        try
        {
        }
        catch (Exception ex)
        {
            Logger.Log(ex.ToString());
        }
        return false;
        
    }
    #region 支付回调
    public void ShowMessage(string str)
    {
        UIManager.ShowMessage(str);
    }
    /// <summary>
    /// Hides the loading indicator that DoPay showed; the order id is not read.
    /// </summary>
    public void OnPaySuccess(string orderId)
    {
        UIManager.HideLoading();
    }
    public void OnPayFailed(string errorCode)
    {
        UIManager.HideLoading();
    }
    /// <summary>
    /// Stored per GamerID as one "|"-joined string. An empty or missing value becomes an empty
    /// string before splitting. Each get builds a new list, so changes persist only when the list
    /// is assigned back. For example, a stored "a|b" reads as ["a","b"], and assigning an empty
    /// list saves "".
    /// </summary>
    private List<string> AppstorePayIdentifierList
    {
        get
        {
            var idstr = (string)LocalStorage.Load<string>(LocalStorageType.ChargeIDList,LocalCache.Gamer.GamerID);
            if(string.IsNullOrEmpty(idstr))
            {
                idstr = string.Empty;
            }
            return idstr.SplitTrim("|").ToList();
        }
        set
        {
            LocalStorage.Save<string>(LocalStorageType.ChargeIDList,string.Join("|", value.ToArray()),LocalCache.Gamer.GamerID);
        }
    }
    public void OnPayIdentifier(string str)
    {
    }
    /// <summary>
    /// Falls back to storage only while ExtraData is empty, then caches what it found. A later call
    /// with another transactionID returns the cached token, not that transaction's saved one. A
    /// missing entry caches an empty string, so the next call loads from storage again.
    /// </summary>
    public string GetToken(string transactionID)
    {
        if(string.IsNullOrEmpty(ExtraData))
        {
            ExtraData = (string)LocalStorage.Load<string>(LocalStorageType.PayData, LocalCache.Gamer.GamerID+"_"+transactionID);
            if (string.IsNullOrEmpty(ExtraData))
            {
                ExtraData = string.Empty;
            }
            Logger.Log("Get local ExtraData:", ExtraData);
        }
        return ExtraData;
    }
    /// <summary>
    /// The token is copied into info before the coroutine starts, so a later DoPay that overwrites
    /// ExtraData does not change what is sent. orderID is not posted; it is used only to confirm
    /// the purchase on a "failed" reply.
    /// </summary>
    public void OnPayAppleAppStore(string id, string receipt, string transactionID,string orderID)
    {
        AppStorePayInfo info = new AppStorePayInfo();
        info.id = id;
        info.receipt = receipt;
        info.transactionID = transactionID;
        info.extraData = ExtraData;
        // Saves the token under "GamerID_transactionID" so GetToken can recover it after ExtraData
        // is lost.
        LocalStorage.Save<string>(LocalStorageType.PayData, ExtraData, LocalCache.Gamer.GamerID+"_"+ transactionID);
        StartCoroutine(SendValidatePay(info,orderID));
    }
    /// <summary>
    /// Waits one frame, then posts id, receipt, transactionid and extradata to the ApplePay path on
    /// the game server's web port.
    /// </summary>
    IEnumerator SendValidatePay(AppStorePayInfo json,string orderID)
    {
        yield return null;
        WWWForm form = new WWWForm();
        form.AddField("id", json.id);
        form.AddField("receipt", json.receipt);
        form.AddField("transactionid", json.transactionID);
        form.AddField("extradata", json.extraData);
        var www = new WWW("http://" + LocalCache.ServerIP + ":" + LocalCache.ServerWebPort + "/" + "ApplePay",form);
        Logger.Log(www.url);
        yield return www;
        // On a transport error the purchase is only logged and stays pending with IAPManager.
        if (www.error != null)
        {
            Logger.Log(www.error);
        }
        else
        {
            Logger.Log(www.text);
            // Only the exact reply "failed" confirms the pending purchase. Any other reply is just
            // logged.
            if (www.text=="failed"){
                Logger.Log("OnPay Failed so to complete orderID:" + orderID);
                IAPManager.Instance.ConfirmPendingPurchase(orderID);
            }
        }
    }

    /// <summary>
    /// ExtraData is saved locally for GetToken, but only the store json and orderID reach
    /// SendGooglePay; the token is not posted.
    /// </summary>
    public void OnPayGoogle(string json, string transactionID, string orderID)
    {
        LocalStorage.Save<string>(LocalStorageType.PayData, ExtraData, LocalCache.Gamer.GamerID + "_" + transactionID);
       StartCoroutine( SendGooglePay(json,orderID));
    }

    /// <summary>
    /// Same flow as SendValidatePay, with the GooglePay path and a single json field.
    /// </summary>
    IEnumerator SendGooglePay(string json,string orderID)
    {
        yield return null;
        WWWForm form = new WWWForm();
        form.AddField("json", json);
        var www = new WWW("http://" + LocalCache.ServerIP + ":" + LocalCache.ServerWebPort + "/" + "GooglePay", form);
        Logger.Log("SendGooglePay", www.url);
        yield return www;
        if (www.error != null)
        {
            Logger.Log(www.error);
        }
        else
        {
            
            Logger.Log(www.text);
            if (www.text == "failed")
            {
                Logger.Log("OnPay Failed so to complete orderID:" + orderID);
                IAPManager.Instance.ConfirmPendingPurchase(orderID);
            }
        }
    }
    /// <summary>
    /// ExtraData is read when the coroutine resumes after its first yield, not when it is started.
    /// No branch of this method confirms the purchase.
    /// </summary>
    IEnumerator SendIAPPay(string txid, string receipt)
    {
        yield return null;
        WWWForm form = new WWWForm();
        form.AddField("txid", txid);
        form.AddField("receipt", receipt);
        form.AddField("extradata", ExtraData);
        var www = new WWW("http://" + LocalCache.ServerIP + ":" + LocalCache.ServerWebPort + "/" + "OneStorePay", form);
        Logger.Log(www.url);
        yield return www;
        if (www.error != null)
        {
            Logger.Log(www.error);
        }
        else
        {
            Logger.Log(www.text);
        }
    }
    #endregion
    #region 切换账号回调
    /// <summary>
    /// The argument is ignored, and Application.Quit has no effect in the Unity editor.
    /// </summary>
    public void quitSuccess(string str)
    {
        Application.Quit();
    }
    /// <summary>
    /// Outside the FirstLoad scene, logs the role out and quits the gamer. Inside it, expects a
    /// FirstLoad object in the scene to re-enable the login button.
    /// </summary>
    public void ChangeGamerFailed(string str)
    {
        if (LoadManager.loadedLevelName != "FirstLoad")
        {

            Instance.UserLogout();
            ClientModule.QuitGamer();
        }
        else
        {
            FirstLoad fl = GameObject.FindObjectOfType<FirstLoad>();
            fl.OpenLoginBtn();
        }
    }

    /// <summary>
    /// Outside the FirstLoad scene, behaves like ChangeGamerFailed.
    /// </summary>
    public void ChangeGamerSuccess(string str)
    {
        if (LoadManager.loadedLevelName != "FirstLoad")
        {
            Instance.UserLogout();
            ClientModule.QuitGamer();
        }
        else
        {
            FirstLoad fl = GameObject.FindObjectOfType<FirstLoad>();
        }
    }

    public bool HasWeChat()
    {
        return false;
    }

    public bool HasWeiBo()
    {
        return false;
    }

    public void Share(int type, string title, string content, string shareURL, string image)
    {
    }

    /// <summary>
    /// Throttles cleanup to at most once per 10 seconds of local clock time. Warnings at 0 s and 12
    /// s run; one at 5 s returns early. If the clock moves backward, the difference is negative and
    /// warnings return early until it catches up.
    /// </summary>
    public void OnMemoryWarning()
    {
        if ((DateTime.Now - _LastGCTime).TotalSeconds < 10)
        {
            return;
        }

        // Unloads unreferenced assets first, then forces a managed collection. The timestamp is
        // taken only after both finish.
        Resources.UnloadUnusedAssets();
        System.GC.Collect();
        _LastGCTime = DateTime.Now;
        Logger.Log("MemoryWarning:", _LastGCTime);
    }

    /// <summary>
    /// Android only, with no try block, so JNI exceptions reach the caller. It reads the activity's
    /// mUnityPlayer field and measures the visible window frame.
    /// </summary>
    public int GetKeyboardHeight()
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            AndroidJavaObject currentActivity = jc.GetStatic<AndroidJavaObject>("currentActivity");
            using (AndroidJavaObject jo = new AndroidJavaObject("android.graphics.Rect"))
            {
                currentActivity.Get<AndroidJavaObject>("mUnityPlayer").Call<AndroidJavaObject>("getView").Call("getWindowVisibleDisplayFrame", jo);
                // Returns screen height minus visible height. For example, 1920 − 1200 gives 720;
                // it gives 0 when nothing covers the view.
                return Screen.height - jo.Call<int>("height");
            }
        }
    }

    public void copyTextToClipboard(string text)
    {
    }

    /// <summary>
    /// Outside the FirstLoad scene, clears saved login info before quitting the gamer. Inside it,
    /// the null check skips the button reset when no FirstLoad object exists.
    /// </summary>
    public void OnPrideRiaLogout()
    {
        Logger.Log("prideria logout success!!!! ");
        if (LoadManager.loadedLevelName != "FirstLoad")
        {

            FirstLoad.ClearLoginInfo();
            ClientModule.QuitGamer();
        }
        else
        {
            FirstLoad fl = GameObject.FindObjectOfType<FirstLoad>();

            if (fl != null)
            {
                fl.OpenLastServer(false, null,string.Empty);
                fl.OpenBaseBtn(true);
            }
        }
    }
    #endregion


}
/// <summary>
/// Carries the App Store purchase from OnPayAppleAppStore to SendValidatePay. Its fields map to the
/// form keys id, receipt, transactionid and extradata.
/// </summary>
class AppStorePayInfo
{
	public string id;
    public string receipt;
    public string transactionID;
    public string extraData;

}
