/*
 * Static handlers that each receive one social-feature reply or push from the server. Each reads
 * positional values from the message's Bool, Int, Str, Dat and Obj lists, where Obj entries are
 * byte arrays turned back into objects by SerializationHelper. The handlers update the social
 * state kept in LocalCache and LocalCache.Gamer.SocialData, and most end with
 * MessageHelper.NotifyAll, passing either null or a GameEvent whose argument order listeners rely
 * on. Several handlers call methods on cached lists such as FriendApplyList, GiftList or
 * FriendList with no null check, so they expect those lists to be filled already, for example by
 * SocialFriendBase. Gamer IDs arrive as Guid in objects and as strings in Str, so matching
 * switches between GamerID and GamerID.ToString().
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Destiny.Framework;
using Destiny.Game;
using UnityEngine;


public static class SocialDispatcher
{
    //处理获取好友列表信息（好友列表）
    public static void SocialFriendListQuery(Message msg)
    {
        // Obj[0] holds the incoming friends as a serialized List<SocialGamer>.
        List<SocialGamer> friendList=SerializationHelper.Deserialize<List<SocialGamer>>(CollectionHelper.Get<byte[]>(msg.Obj,0));
        List<SocialGamer> tempFriendList = LocalCache.Gamer.SocialData.FriendList;
        // Creates the cached list on first use, so handlers that test FriendList != null treat the
        // friend list as loaded from here on.
        if (tempFriendList == null)
        {
            tempFriendList = new List<SocialGamer>();
            LocalCache.Gamer.SocialData.FriendList = tempFriendList;
        }
        foreach (SocialGamer friend in friendList)
        {
            // Merges by GamerID: a cached entry with the same ID is dropped and the fresh copy
            // appended. With cached [A,B] and incoming [B'], the result is [A,B'], so no ID
            // appears twice.
            tempFriendList.RemoveAll(f =>f.GamerID == friend.GamerID);
            tempFriendList.Add(friend);
        }
        MessageHelper.NotifyAll(msg,null);
    }

    //获取社交基本信息
    public static void SocialFriendBase(Message msg)
    {
        // Positions are Obj 0 sent gifts, 1 pending applications, 2 received gifts, 3 claimed
        // gifts; Int 0 friend cap, 1 friend points, 2 chest count; Str 0 unique code.
        List<Guid> sendGiftList = SerializationHelper.Deserialize<List<Guid>>(CollectionHelper.Get<byte[]>(msg.Obj,0));
        //好友申请列表
        List<SocialGamer> friendApplyList = SerializationHelper.Deserialize<List<SocialGamer>>(CollectionHelper.Get<byte[]>(msg.Obj,1));
        List<Guid> giftList = SerializationHelper.Deserialize<List<Guid>>(CollectionHelper.Get<byte[]>(msg.Obj,2));
        List<Guid> acceptGiftList = SerializationHelper.Deserialize<List<Guid>>(CollectionHelper.Get<byte[]>(msg.Obj, 3));
        //允许的最大好友数
        int maxFriendNumber = CollectionHelper.Get<int>(msg.Int,0);
        //邀请码
        string uniqueCode = CollectionHelper.Get<string>(msg.Str,0);
        //友情点数
        int rewardFriendPoint = CollectionHelper.Get<int>(msg.Int, 1);
        int rewardFriendPointChestTimes = CollectionHelper.Get<int>(msg.Int, 2);
        // Unlike the friend-list merge, these assignments replace the cached values outright.
        LocalCache.Gamer.SocialData.RewardFriendPoint = rewardFriendPoint;
        LocalCache.Gamer.SocialData.RewardFriendPointChestTimes = rewardFriendPointChestTimes;
        LocalCache.Gamer.SocialData.SendGiftList = sendGiftList;
        LocalCache.Gamer.SocialData.GiftList = giftList;
        LocalCache.Gamer.SocialData.AcceptGiftList = acceptGiftList;
        LocalCache.Gamer.SocialData.FriendApplyList = friendApplyList;
        LocalCache.Gamer.UniqueCode = uniqueCode;
        LocalCache.Gamer.SocialData.HasData = true;
        GlobalVar.MaxFriendNumber = maxFriendNumber;
        // Sets the earliest time for the next social query to five minutes after TimeHelper.Now.
        LocalCache.NextSocialQueryDate = TimeHelper.Now.AddMinutes(5);
        MessageHelper.NotifyAll(msg,null);
    }

    //处理添加好友回应（自己添加别人）
    /// <summary>
    /// 添加好友
    /// </summary>
    /// <param name="msg"></param>
    public static void SocialFriendAdd(Message msg)
    {
        // Bool[0] picks the direction: true confirms our own outgoing application, and false means
        // another gamer's application has just arrived.
        bool isApply = CollectionHelper.Get<bool>(msg.Bool,0);
        if (isApply)
        {
            string targetID = CollectionHelper.Get<string>(msg.Str,0);
            bool isDouble = CollectionHelper.Get<bool>(msg.Bool,1);
            // The HasSendApply check keeps the same target from being recorded twice as an
            // outgoing application.
            if (!SocialHelper.HasSendApply(targetID))
            {
                SocialHelper.AddSendFriendList(targetID);
            }
            // Listeners receive isApply, the target ID string, then isDouble, in that order.
            GameEvent e = new GameEvent();
            e.addArgs(isApply);
            e.addArgs(targetID);
            e.addArgs(isDouble);
            MessageHelper.NotifyAll(msg, e);
        }
        else
        {
            SocialGamer newGamer =
                SerializationHelper.Deserialize<SocialGamer>(CollectionHelper.Get<byte[]>(msg.Obj,0));
            // The notice and sound play before the FriendList check, so they happen even when the
            // friend list is not loaded.
            UIManager.ShowMessage(newGamer.GamerName + TranslationHelper.Translate("Msg_SendNewFrientApply"),false);
            SoundManager.Instance.PlaySoundReturnUniqueByType(SoundTriggerType.ReceiveFriendAdd);
            // If the friend list has not been loaded, the handler returns without caching the
            // application or notifying listeners.
            if (LocalCache.Gamer.SocialData.FriendList == null)
            {
                return;
            }
            LocalCache.Gamer.SocialData.FriendApplyList.Add(newGamer);
            // This branch passes isApply and the full SocialGamer, not an ID string as the true
            // branch does.
            GameEvent e = new GameEvent();
            e.addArgs(isApply);
            e.addArgs(newGamer);
            MessageHelper.NotifyAll(msg, e);
        }

    }

    //处理添加好友回应（别人添加自己）（接受好友申请）
    public static void SocialFriendAccept(Message msg)
    {
        // Bool[0] true means we accepted the target's application; false means the target accepted
        // ours, which the else branch announces by name.
        bool isAccept = CollectionHelper.Get<bool>(msg.Bool, 0);
        SocialGamer target = SerializationHelper.Deserialize<SocialGamer>(CollectionHelper.Get<byte[]>(msg.Obj, 0));
        if (isAccept)
        {
            //去除申请的人
            LocalCache.Gamer.SocialData.FriendApplyList.RemoveAll(g => g.GamerID == target.GamerID);
            SocialHelper.AddSendFriendList(target.GamerID.ToString());
            
            
        }
        else
        {
            UIManager.ShowMessage(target.GamerName + TranslationHelper.Translate("Msg_AgreeWithYourFrientApply"), false);
            // The new friend is taken out of AdvanceFriendList, the cached list of non-friends.
            LocalCache.AdvanceFriendList.RemoveAll(g => g.GamerID == target.GamerID);
            if (LocalCache.Gamer.SocialData.FriendApplyList != null)
            {
                SocialHelper.AddSendFriendList(target.GamerID.ToString());
            }
            SocialHelper.RemoveSendFriendList(target.GamerID.ToString());


        }

        // Both branches end here. The target is added only when FriendList is loaded and holds no
        // entry with the same GamerID, so a repeated message adds no duplicate.
        if (LocalCache.Gamer.SocialData.FriendList != null &&
           !CollectionHelper.Has(LocalCache.Gamer.SocialData.FriendList, f => f.GamerID == target.GamerID))
        {
            LocalCache.Gamer.SocialData.FriendList.Add(target);
        }
        // Listeners receive isAccept and then the SocialGamer.
        GameEvent e = new GameEvent();
        e.addArgs(isAccept);
        e.addArgs(target);
        MessageHelper.NotifyAll(msg, e);
    }

    //处理添加好友回应（拒绝好友申请）
    public static void SocialFriendDecline(Message msg)
    {
        // Bool[0] true confirms our own decline; false means the target refused our application,
        // and Str[1] then holds the name to show.
        bool isDecline = CollectionHelper.Get<bool>(msg.Bool, 0);
        string targetID = CollectionHelper.Get<string>(msg.Str, 0);

        if (isDecline)
        {
            // The match compares Guid.ToString() output, which is lowercase and hyphenated, with
            // the raw string, so an ID in another format would not match.
            LocalCache.Gamer.SocialData.FriendApplyList.RemoveAll(sg => sg.GamerID.ToString() == targetID);
            SocialHelper.RemoveSendFriendList(targetID);
        }
        else
        {
            string app = CollectionHelper.Get<string>(msg.Str, 1);
            UIManager.ShowMessage(app + TranslationHelper.Translate("Msg_RefuseYourFrientApply"), false);
            SocialHelper.RemoveSendFriendList(targetID);
        }

        GameEvent e = new GameEvent();
        e.addArgs(isDecline);
        e.addArgs(targetID);
        MessageHelper.NotifyAll(msg, e);

    }

    //删除好友请求结果后的处理
    public static void SocialFriendRemove(Message msg)
    {
        string targetID=CollectionHelper.Get<string>(msg.Str,0);
        // Listeners are notified even when FriendList is not loaded and nothing was removed.
        if (LocalCache.Gamer.SocialData.FriendList != null)
        {
            LocalCache.Gamer.SocialData.FriendList.RemoveAll(f => f.GamerID.ToString() == targetID);
        }
        GameEvent e=new GameEvent();
        e.addArgs(targetID);
        MessageHelper.NotifyAll(msg,e);
    }
    //处理赠送好友请求结果后的处理
    public static void SocialGiftSend(Message msg)
    {
        // Bool[0] true confirms gifts we sent to the IDs in Obj[0]. False is a single gift notice
        // whose first list entry is shown as text.
        bool isSent = CollectionHelper.Get<bool>(msg.Bool, 0);
        if (isSent)
        {
            //改为赠送所有人
            List<string> guidList = SerializationHelper.Deserialize<List<string>>(CollectionHelper.Get<byte[]>(msg.Obj, 0));
            //改为赠送所有人
            IEnumerable<Guid> addGift = guidList.Select(t => new Guid(t));
            LocalCache.Gamer.SocialData.FriendGiftSendList.AddRange(addGift);
            GameEvent e = new GameEvent();
            e.addArgs(addGift);
            MessageHelper.NotifyAll(msg, e);
        }
        else
        { 
            //单次赠送
            List<string> guidList = SerializationHelper.Deserialize<List<string>>(CollectionHelper.Get<byte[]>(msg.Obj, 0));
            // An empty or null first entry skips the notice. This branch never calls NotifyAll.
            string targetID = CollectionHelper.Get<string>(guidList, 0);
            if (targetID != null && targetID != string.Empty)
            {
                UIManager.ShowMessage(targetID + TranslationHelper.Translate("Msg_SendYouAGift"), false);
                SocialHelper.AddGiveFriend(targetID);
            }
        }

    }

    //处理拉取的不是好友的列表
    public static void SocialAdvanceFriendQuery(Message msg)
    {
        // Rebuilds AdvanceFriendList from the server result. Cached entries missing from the
        // result are dropped.
        var resultList=SerializationHelper.Deserialize<List<SocialGamer>>(CollectionHelper.Get<byte[]>(msg.Obj,0));
        List<SocialGamer> changeList = new List<SocialGamer>();
        for (int i = 0, len=resultList.Count; i < len; i++)
        {
            var gamer = resultList[i];
            // Gamers we have already applied to are left out of the rebuilt list.
            if (SocialHelper.HasSendApply(gamer.GamerID.ToString()))
            {
                continue;
            }
            //使得下面的状态没有被冲掉
            SocialGamer oldGamer = LocalCache.AdvanceFriendList.Find(s => s.GamerID == gamer.GamerID);
            // Keeps the cached object when one exists, otherwise uses the server copy. Example:
            // cached [A-old], result [A,B,C], B already applied to, gives [A-old, C].
            changeList.Add(oldGamer ?? gamer);
        }
        LocalCache.AdvanceFriendList = changeList;
        MessageHelper.NotifyAll(msg,null);
    }

    //处理拉取好友英雄结果后的处理
    public static void SocialFriendHeroQuery(Message msg)
    {
        // Str[0] is the target ID, Str[1] its slogan, and Obj[0] its serialized hero list.
        string targetID = CollectionHelper.Get<string>(msg.Str,0);
        string slogan = CollectionHelper.Get<string>(msg.Str, 1);
        List<HeroDisplay> heroList =
            SerializationHelper.Deserialize<List<HeroDisplay>>(CollectionHelper.Get<byte[]>(msg.Obj,0));
        // Find runs directly on FriendList, so the friend list must already be loaded.
        SocialGamer gamer = LocalCache.Gamer.SocialData.FriendList.Find(f => f.GamerID.ToString() == targetID);
        if (gamer != null)
        {
            gamer.Slogan = slogan;
            gamer.HeroList = heroList;
        }
        // Both tables are keyed by the string ID and updated whether or not the gamer was found in
        // FriendList. The ContainsKey/Add/assign pattern stores the value either way.
        var heroTable = LocalCache.SocialGamerHeroTable;
        if (!heroTable.ContainsKey(targetID))
        {
            heroTable.Add(targetID, heroList);
        }
        else
        {
            heroTable[targetID] = heroList;
        }
        var sloganTable = LocalCache.SocialGamerSloganTable;
        if (!sloganTable.ContainsKey(targetID))
        {
            sloganTable.Add(targetID, slogan);
        }
        else
        {
            sloganTable[targetID] = slogan;
        }

        GameEvent e=new GameEvent();
        e.addArgs(targetID);
        MessageHelper.NotifyAll(msg,e);
    }

    //处理搜索好友结果
    public static void SocialFriendSearch(Message msg)
    {
        string losedUserID = CollectionHelper.Get<string>(msg.Str,0);
        // A missing Obj[0] gives an empty list, so listeners are still notified.
        List<SocialGamer> friendList =CollectionHelper.Get<byte[]>(msg.Obj, 0)!=null
                              ?
                                  SerializationHelper.Deserialize<List<SocialGamer>>(CollectionHelper.Get<byte[]>(msg.Obj, 0))
                              :
                                  new List<SocialGamer>();
        // Results build up across searches. Distinct keeps the first occurrence under
        // ProductIdComparer, so older entries win over newer duplicates.
        LocalCache.SearchFriendList.AddRange(friendList);
        LocalCache.SearchFriendList = LocalCache.SearchFriendList.Distinct(new ProductIdComparer()).ToList();
        GameEvent e=new GameEvent();
        // The event carries the cached list itself, not a copy.
        e.addArgs(LocalCache.SearchFriendList);
        MessageHelper.NotifyAll(msg,e);
    }

    //处理发起好友战返回
    public static void SocialFightFriendSend(Message msg)
    {
        string friendID = CollectionHelper.Get<string>(msg.Str,0);
        DateTime nextFightDate = CollectionHelper.Get<DateTime>(msg.Dat,0);
        // Records the challenged friend as the current opponent. The event falls back to "Unknown"
        // when the ID is not in FriendList.
        LocalCache.CurrentFriendID = friendID;
        SocialGamer gamer = LocalCache.Gamer.SocialData.FriendList.Find(f=>f.GamerID.ToString()==friendID);
        if (gamer != null) gamer.NextFightDate = nextFightDate;
        GameEvent e=new GameEvent();
        e.addArgs(friendID);
        e.addArgs(gamer!=null?gamer.GamerName:"Unknown");
        MessageHelper.NotifyAll(msg,e);
    }

    //处理比武邀请取消
    public static void SocialFightCancel(Message msg)
    {
        bool isClose = CollectionHelper.Get<bool>(msg.Bool, 0);
        string gamerName = CollectionHelper.Get<string>(msg.Str, 0);
        // CurrentFriendID is cleared in both branches. Only the false branch hides the countdown
        // dialog and notifies listeners.
        LocalCache.CurrentFriendID=string.Empty;
        if (isClose)
        {
            UIManager.ShowTransMessage("Msg_ChallengeCancel");
        }
        else
        {
            UIManager.ShowMessage(gamerName + TranslationHelper.Translate("Msg_CancelFrientChallenge"), false);
            CountdownConfirm.Hide();
            GameEvent e = new GameEvent();
            e.addArgs(isClose);
            MessageHelper.NotifyAll(msg, e);
        }
    }

    //处理比武邀请
    public static void SocialFightReceive(Message msg)
    {
        // Challenges that arrive during the novice flow are ignored, with no reply sent to the
        // server.
        if(NoviceManager.InNovice())
            return;
        string senderID = CollectionHelper.Get<string>(msg.Str, 0);        
        // In a Battle scene with BattleMode 0, or in VoidScene, the challenge is refused at once
        // with a trailing true flag, and no dialog or notification follows.
        if (LoadManager.loadedLevelName.Contains("Battle")&&BattleCache.GetInstance().BattleMode==0)
        {
            Logger.Log("在战斗中收到好友挑战邀请");
            ClientHelper.SendRequest(ClientListener.getInstance(), GameRequestType.SocialFriendResponseFight, senderID, false, true);
        }
        else if (LoadManager.loadedLevelName.Contains("VoidScene")) {
            Logger.Log("在虚空试炼中收到好友挑战邀请");
            ClientHelper.SendRequest(ClientListener.getInstance(), GameRequestType.SocialFriendResponseFight, senderID, false, true);
        }
        else
        {     
            string senderName = CollectionHelper.Get<string>(msg.Str, 1);
            string senderAppellation = CollectionHelper.Get<string>(msg.Str, 2);
            int senderLevel = CollectionHelper.Get<int>(msg.Int, 0);
            int senderFace = CollectionHelper.Get<int>(msg.Int, 1);
            int senderVIP = CollectionHelper.Get<int>(msg.Int, 2);
            int senderAura = CollectionHelper.Get<int>(msg.Int, 3);
            DateTime nextFightDate = CollectionHelper.Get<DateTime>(msg.Dat, 0);
            SocialGamer sender = new SocialGamer() { GamerID = new Guid(senderID), GamerName = senderName, Level = senderLevel, Avatar = senderFace.ToString(),AvatarAura = senderAura,VIPLevel = senderVIP};
            // The cast truncates toward zero: a deadline 29.8 seconds past server time gives 29. A
            // deadline already passed gives a negative count.
            int leftSeconds = (int)(nextFightDate - TimeHelper.GetServerTime()).TotalSeconds;   
            // The tick callback captures secondsLeft, so each tick lowers the shared count by
            // interval. With 29 at the start, the label reads "28s" after the first tick.
            int secondsLeft = leftSeconds;
            const int interval = 1;
            GameObject toInstantiate = AssetBundleLoader.getInstance().CreateGameObject("UI/Components/Social/ConfirmContent_BeChallenged");
            ConfirmContent_BeChallenged cpn = toInstantiate.GetComponent<ConfirmContent_BeChallenged>();
            cpn.SetData(sender, senderAppellation, leftSeconds);
            // The three callbacks are the per-interval tick, a handler that answers true, and a
            // handler that answers false.
            CountdownConfirm.Show( TranslationHelper.Translate("Msg_YYZ"),cpn, cpn.Bar, leftSeconds,   TranslationHelper.Translate("Msg_JS"), () =>
            {
                secondsLeft -= interval;
                cpn.Bar.Label.text =secondsLeft + "s";
            }, () =>
            {
                // Records the challenger as the current opponent before accepting, as
                // SocialFightFriendSend does for outgoing challenges.
                LocalCache.CurrentFriendID =senderID;
                ClientHelper.SendRequest(ClientListener.getInstance(), GameRequestType.SocialFriendResponseFight, senderID,
                                         true);

            }, () =>
            {
                ClientHelper.SendRequest(ClientListener.getInstance(), GameRequestType.SocialFriendResponseFight,
                                         senderID, false);
            });
            MessageHelper.NotifyAll(msg, new GameEvent());
        }
    }

    //处理比武邀请拒绝
    public static void SocialFightRefused(Message msg)
    {
        // Str[0] is the friend's ID, Str[1] the name, and Bool[0] whether the friend was busy.
        string id = CollectionHelper.Get<string>(msg.Str, 0);
        string name = CollectionHelper.Get<string>(msg.Str, 1);
        bool isBusy = CollectionHelper.Get<bool>(msg.Bool, 0);
        // An open Formation window takes priority over the busy flag: the cancel notice is shown
        // and that window is closed.
        if (WindowManager.IsWindowOpened(WindowType.Formation))
        {
            UIManager.ShowMessage(name+TranslationHelper.Translate("Msg_CancelFrientChallenge"), false);
            WindowManager.CloseWindow(WindowType.Formation);
        }
        else if(isBusy)
        {
            UIManager.ShowMessage (name +TranslationHelper.Translate("GameExceptionType_TargetIsBusy"), false);
        }
        else
        {
            UIManager.ShowMessage( TranslationHelper.Translate("Msg_RefuseYourApply"), false);
        }
        
        // The countdown dialog is hidden whichever message was shown.
        CountdownConfirm.Hide();
        GameEvent e=new GameEvent();
        e.addArgs(id);
        MessageHelper.NotifyAll(msg,e);
    }

    //处理比武邀请被接受
    public static void SocialFightAccept(Message msg)
    {
        string fightID = CollectionHelper.Get<string>(msg.Str,0);
        string targetPVPSource = CollectionHelper.Get<string>(msg.Str, 1);
        // In a Battle scene with BattleMode 0, or in VoidScene, the acceptance is only logged: no
        // state changes and no listener is notified.
        if (LoadManager.loadedLevelName.Contains("Battle")&&BattleCache.GetInstance().BattleMode==0)
        {
            Logger.Log("在战斗中收到好友挑战接受请求");
        }
        else if (LoadManager.loadedLevelName.Contains("VoidScene"))
        {
            Logger.Log("在虚空试炼中收到好友挑战接受请求");
        }
        else
        {
            LocalCache.CurrentFriendBattleUniqueID = fightID;
            // Clears the screen in order (building, countdown, all windows, notices) before
            // opening Formation in FriendPVP mode.
            TowerManager.CloseBuild();
            CountdownConfirm.Hide();
            WindowManager.CloseAllWindow(false);
            Notify.Close();
            WindowManager.OpenWindow(WindowType.Formation, false,FormationType.FriendPVP);
            MessageHelper.NotifyAll(msg, new GameEvent());
        }
    }

    public static void SocialFightReady(Message msg)
    {
        string gamerName = CollectionHelper.Get<string>(msg.Str, 0);
        // A name equal to the local gamer's selects the not-ready notice. Any other name is placed
        // into the translated ready text with string.Format.
        if (gamerName == LocalCache.Gamer.GamerName)
        {
            UIManager.ShowTransMessage("Msg_YourFriendNotReady");
        }
        else
        {
            UIManager.ShowMessage(string.Format(TranslationHelper.Translate("Msg_YourFrientIsReady"), gamerName), false);
        }
        GameEvent e = new GameEvent();
        e.addArgs(gamerName);
        MessageHelper.NotifyAll(msg, e);
    }
    /// <summary>
    /// 全部接受好友申请
    /// </summary>
    /// <param name="msg"></param>
    public static void SocialFriendAcceptAll(Message msg)
    {
        List<SocialGamer> friendlist = SerializationHelper.Deserialize<List<SocialGamer>>(CollectionHelper.Get<byte[]>(msg.Obj, 0));
        for (int i = 0, len = friendlist.Count; i < len; i++)
        {

            // Each accepted gamer is removed from pending applications and the outgoing list, then
            // added to FriendList if that list is loaded and has no entry with the same GamerID.
            SocialGamer target = CollectionHelper.Get(friendlist, i);
            //去除申请的人
            LocalCache.Gamer.SocialData.FriendApplyList.RemoveAll(g => g.GamerID == target.GamerID);
            SocialHelper.RemoveSendFriendList(target.GamerID.ToString());
            if (LocalCache.Gamer.SocialData.FriendList != null &&
                !CollectionHelper.Has(LocalCache.Gamer.SocialData.FriendList,
                f => f.GamerID == target.GamerID))
            {
                LocalCache.Gamer.SocialData.FriendList.Add(target);
            }
        }

        MessageHelper.NotifyAll(msg, new GameEvent());

    }
    /// <summary>
    /// 清除申请
    /// </summary>
    /// <param name="msg"></param>
    public static void SocialApplyClear(Message msg)
    {
        // Clear empties the existing list instance and does not replace it.
        LocalCache.Gamer.SocialData.FriendApplyList.Clear();
        MessageHelper.NotifyAll(msg, null);
    }
    /// <summary>
    /// 邀请码返回
    /// </summary>
    /// <param name="msg"></param>
    public static void SocialShareCodeQuery(Message msg)
    {
        string code = CollectionHelper.Get<string>(msg.Str,0);
        int num = CollectionHelper.Get<int>(msg.Int,0);
        // Str[0] is the invite code and Int[0] the invite count. Both are cached and passed to
        // listeners in that order.
        LocalCache.Gamer.InviteCode = code;
        LocalCache.Gamer.InviteNumber = num;
        GameEvent e=new GameEvent();
        e.addArgs(code);
        e.addArgs(num);
        MessageHelper.NotifyAll(msg,e);
    }
    public static void SocialShareBind(Message msg)
    {
        // Only relays the message to listeners, and no cached state changes.
        MessageHelper.NotifyAll(msg, null);  
    }
    public static void SocialShareCodeBindResult(Message msg)
    {
        // Only relays the message to listeners, as SocialShareBind does.
        MessageHelper.NotifyAll(msg, null);  
    }

    public static void SocialFriendPointSend(Message msg)
    {
        // Bool[0] true confirms our friend-point gifts to the Guid list in Obj[0]; false means a
        // friend sent one to us, with the Guid in Obj[0].
        bool self = CollectionHelper.Get<bool>(msg.Bool, 0);
        if (self)
        {
            var targetGuidList =
                SerializationHelper.Deserialize<List<Guid>>(CollectionHelper.Get<byte[]>(msg.Obj, 0));
            LocalCache.Gamer.SocialData.SendGiftList.AddRange(targetGuidList);
            // Merging then applying Distinct drops repeats: SendGiftList [A] plus [A,B] becomes
            // [A,B].
            LocalCache.Gamer.SocialData.SendGiftList = LocalCache.Gamer.SocialData.SendGiftList.Distinct().ToList();
            UIManager.ShowMessage(TranslationHelper.Translate("Msg_SendGiftSuccess"), false);
        }
        else
        {
            Guid acceptGiftGuid =
                SerializationHelper.Deserialize<Guid>(CollectionHelper.Get<byte[]>(msg.Obj, 0));
            LocalCache.Gamer.SocialData.GiftList.Add(acceptGiftGuid);
            LocalCache.Gamer.SocialData.GiftList = LocalCache.Gamer.SocialData.GiftList.Distinct().ToList();
            // The sender's name is shown only if they are in FriendList. The gift is recorded
            // either way.
            SocialGamer gamer = LocalCache.Gamer.SocialData.FriendList.Find(t=>t.GamerID==acceptGiftGuid);
            if (gamer != null)
                UIManager.ShowMessage(gamer.GamerName + TranslationHelper.Translate("Msg_SendYouAGift"), false);
        }

        MessageHelper.NotifyAll(msg,null);
    }

    public static void SocialAcceptFriendPoint(Message msg)
    {
        // Obj[0] lists the claimed gifts, and Int[0] is the new friend-point total, which replaces
        // the cached value rather than adding to it.
        List<Guid> acceptGiftList = SerializationHelper.Deserialize<List<Guid>>(CollectionHelper.Get<byte[]>(msg.Obj, 0));
        int rewardFriendPoint  = CollectionHelper.Get<int>(msg.Int,0);
        LocalCache.Gamer.SocialData.AcceptGiftList.AddRange(acceptGiftList);
        // Claimed IDs move out of GiftList: with GiftList [A,B] and claims [A], GiftList becomes
        // [B] and AcceptGiftList gains A.
        LocalCache.Gamer.SocialData.GiftList.RemoveAll(t => acceptGiftList.Contains(t));
        LocalCache.Gamer.SocialData.AcceptGiftList = LocalCache.Gamer.SocialData.AcceptGiftList.Distinct().ToList();
        LocalCache.Gamer.SocialData.RewardFriendPoint = rewardFriendPoint;
        UIManager.ShowMessage(TranslationHelper.Translate("Msg_YLQ"), false);
        MessageHelper.NotifyAll(msg, null);
    }

    public static void SocialFriendPointChestReward(Message msg)
    {
        int rewardFriendPointChestTimes = CollectionHelper.Get<int>(msg.Int, 0);
        // Int[0] replaces the cached chest count.
        LocalCache.Gamer.SocialData.RewardFriendPointChestTimes = rewardFriendPointChestTimes;
        MessageHelper.NotifyAll(msg,null);
    }

    public static void SocialFriendPointChange(Message msg)
    {
        int rewardFriendPoint = CollectionHelper.Get<int>(msg.Int, 0);
        // The new point total is stored only when SocialData exists. Listeners are notified either
        // way.
        if (LocalCache.Gamer.SocialData != null)
        {
            LocalCache.Gamer.SocialData.RewardFriendPoint = rewardFriendPoint;
        }
        MessageHelper.NotifyAll(msg,null);
    }
}
