// Stands in for the back-office server: every path the client calls mapped to its handler, and the handlers of staff, members, coupons and times cards, the update check and log upload, answering from and changing the in-memory store.
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace BackOffice
{
    partial class Server
    {
        static Dictionary<string, Func<Q, R>> Routes()
        {
            Dictionary<string, Func<Q, R>> r = new Dictionary<string, Func<Q, R>>
            {
                // User, Staff, Rest, Server, Sound
                ["/api/User/login"] = Login,
                ["/api/User/refreshToken"] = RefreshToken,
                ["/api/Staff/userList"] = q => Ok(new JObject { ["userList"] = new JArray(All("users").Select(UserInfo)) }),
                ["/api/Staff/userCodeList"] = q => Ok(new JObject { ["userList"] = new JArray(All("users").Select(UserInfo)) }),
                ["/api/Staff/getDeskCode"] = GetDeskCode,
                ["/api/Staff/bindDeskCode"] = BindDesk,
                ["/api/Staff/unBindDeskCode"] = q => { ((JObject)S["deskBinds"]).Remove(q.S("bindCode")); return Ok(); },
                ["/api/Staff/userSet"] = UserSet,
                ["/api/Staff/verifyUserPermission"] = VerifyPermission,
                ["/api/Rest/permissionList"] = q => Ok(new JObject { ["permissionList"] = Arr("permissions").DeepClone() }),
                ["/api/Server/getServerTime"] = q => Ok(new JObject { ["time"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds() }),
                ["/api/Sound/baiduToken"] = q => new R(1, "") { Raw = "{\"access_token\":\"local-tts-token\",\"expires_in\":2592000}" },
                // Member
                ["/api/Member/memberLevelList"] = q => Ok(Arr("levels").DeepClone()),
                ["/api/Member/memberList"] = q => Ok(Page(All("members").Where(m => MemberLike(m, q.S("search"), false)).Select(MemberOut), q, "memberList", "moreMemberList")),
                ["/api/Member/searchMemberList"] = SearchMember,
                ["/api/Member/memberDetail"] = q => Member(q.L("memberId")) == null ? Fail("查无会员") : Ok(MemberOut(Member(q.L("memberId")))),
                ["/api/Member/changeMemberLevel"] = ChangeLevel,
                ["/api/Member/modifyMember"] = ModifyMember,
                ["/api/Member/modifyWallet"] = ModifyWallet,
                ["/api/Member/modifyTimesCard"] = ModifyTimesCard,
                ["/api/Member/modifyPoint"] = ModifyPoint,
                ["/api/Member/pointList"] = q => Ok(Page(All("pointRecords").Where(p => (long)p["memberId"] == q.L("memberId")).Reverse(), q, "pointList", "morePointList")),
                ["/api/Member/walletList"] = q => Ok(Page(All("walletRecords").Where(p => (long)p["memberId"] == q.L("memberId")).Reverse(), q, "walletList", "moreWalletList")),
                ["/api/Member/cardList"] = q => Ok(Page(All("memberCoupons").Where(c => (long)c["memberId"] == q.L("memberId") && (int)c["cardStatus"] == 1).Reverse().Select(CouponOut), q, "cardList", "moreCardList")),
                ["/api/Member/consumeList"] = MemberTrades,
                ["/api/Member/getTimesCard"] = q => Ok(Page(All("memberTimesCards").Where(c => (long)c["memberId"] == q.L("memberId") && (int)c["cardStatus"] == 1).Select(TimesOut), q, "cardList")),
                ["/api/Member/getTimesCardRecord"] = TimesRecords,
                ["/api/Member/timesCardPrint"] = q => SetCount(Find("timesRecords", "recordId", q.L("recordId")), q),
                ["/api/Member/giveGiftCard"] = GiveGiftCard,
                ["/api/Member/logoutMember"] = LogoutMember,
                ["/api/Member/rechargeList"] = q => Ok(new JObject { ["rechargeList"] = Arr("rechargePlans").DeepClone() }),
                ["/api/Member/issueCard"] = IssueCard,
                ["/api/Member/pointTicket"] = q => q.I("point") <= 0 ? Fail("积分必须大于0") : Ok(PointTicket(q.I("point"), 0)),
                // Card
                ["/api/Card/cardList"] = q => Ok(Page(Arr("couponTemplates"), q, "cardList", "moreCardList")),
                ["/api/Card/timesCardList"] = q => Ok(Page(Arr("timesTemplates"), q, "cardList")),
                ["/api/Card/consumeCode"] = ConsumeCode,
                ["/api/Card/consumeList"] = CouponRecords,
                ["/api/Card/getTimesCardByCode"] = TimesCardByCode,
                ["/api/Card/consumeTimesCard"] = ConsumeTimesCard,
                ["/api/Card/wxCouponSkuList"] = q => Ok(Page(All("wxCouponSkus").Where(s => Str(s["barcode"]) != ""), q, "list")),
                // Pay, Trade
                ["/api/Pay/v3Micropay"] = MicroPay,
                ["/api/Pay/queryTrade"] = q => Trade(q.L("tradeId")) == null ? Fail("流水不存在") : Ok(TradeOut(Trade(q.L("tradeId")))),
                ["/api/Pay/refund"] = PayRefund,
                ["/api/Pay/recharge"] = Recharge,
                ["/api/Pay/couponStatic"] = CouponStatic,
                ["/api/Pay/checkMemberPayPwd"] = q => Member(q.L("memberId")) == null ? Fail("查无会员") : Str(Member(q.L("memberId"))["payPwd"]) == q.S("pwd") ? Ok() : Fail("会员支付密码错误"),
                ["/api/Trade/getV3TradeSearchInfo"] = q => Ok(S["tradeFilter"].DeepClone()),
                ["/api/Trade/v3TradeList"] = TradeList,
                ["/api/Trade/tradeDetail"] = TradeDetail,
                ["/api/Trade/tradePrint"] = q => SetCount(Trade(q.L("tradeId")), q),
                ["/api/Trade/refundPrint"] = q => SetCount(All("trades").SelectMany(t => ((JArray)t["refundList"]).OfType<JObject>()).FirstOrDefault(x => (long)x["refundId"] == q.L("refundId")), q),
                // Log, update check, exception report
                ["/api/Log/uploadLog"] = UploadLog,
                ["/update/checkUpdate"] = CheckUpdate,
                ["/exception/upload"] = q => { Arr("exceptions").Add(q.B.DeepClone()); return Ok(); },
                // the customer side of the stand-in, for tests: it changes the store and pushes over the long connection
                ["/test/newOrder"] = TestNewOrder,
                ["/test/customerPay"] = TestCustomerPay,
                ["/test/riderCancel"] = TestRiderCancel,
                ["/test/depositConfirm"] = TestDepositConfirm,
                ["/test/push"] = q => { Push(q.I("action"), q["data"]); return Ok(); },
            };
            foreach (KeyValuePair<string, Func<Q, R>> p in MoreRoutes()) r.Add(p.Key, p.Value);
            return r;
        }

        // ---------------- User / Staff ----------------
        static JObject UserInfo(JObject u)
        {
            JObject o = Clone(u);
            o.Remove("userSetting");
            o["password"] = "";
            return o;
        }

        static R Login(Q q)
        {
            JObject u = Find("users", "username", q.S("username"));
            if (u == null || Str(u["password"]) != q.S("password")) return Fail("账号或密码错误");
            string at = Guid.NewGuid().ToString("N"), rt = Guid.NewGuid().ToString("N");
            tokens[at] = (long)u["userId"];
            refreshTokens[rt] = (long)u["userId"];
            return Ok(new JObject
            {
                ["accessToken"] = at, ["accessTokenExpiresIn"] = 7200, ["refreshToken"] = rt, ["refreshTokenExpiresIn"] = 2592000,
                ["userInfo"] = UserInfo(u), ["shopInfo"] = S["shopInfo"].DeepClone(), ["merchantInfo"] = S["merchantInfo"].DeepClone(),
                ["agentInfo"] = S["agentInfo"].DeepClone(), ["oemInfo"] = S["oemInfo"].DeepClone(), ["userSetting"] = u["userSetting"].DeepClone(),
                ["ticketAdvertisementInfo"] = S["ticketAdvertisementInfo"].DeepClone(), ["depositInfo"] = S["depositInfo"].DeepClone()
            }, "登录成功");
        }

        /// <summary>Never answers -1 (the client refreshes on -1, but not the refresh itself): a known refresh token gets a new access token, an unknown one ends the session (-2).</summary>
        static R RefreshToken(Q q)
        {
            long uid;
            if (!refreshTokens.TryGetValue(q.S("refreshToken"), out uid)) return new R(-2, "登录信息已过期，请重新登录");
            string at = Guid.NewGuid().ToString("N");
            tokens[at] = uid;
            string device;
            if (tokenDevice.TryGetValue(q.Token, out device)) tokenDevice[at] = device;
            return Ok(new JObject { ["accessToken"] = at, ["accessTokenExpiresIn"] = 7200, ["refreshToken"] = q.S("refreshToken"), ["refreshTokenExpiresIn"] = 2592000 });
        }

        static long DeskOf(Q q)
        {
            string device;
            if (q.Has("codeId")) return q.L("codeId");
            return tokenDevice.TryGetValue(q.Token, out device) ? (long?)S["deskBinds"][device] ?? 0 : 0;
        }

        static R GetDeskCode(Q q)
        {
            tokenDevice[q.Token] = q.S("bindCode");
            long cur = (long?)S["deskBinds"][q.S("bindCode")] ?? 0;
            JArray list = new JArray(All("desks").Select(d => { JObject o = Clone(d); o["isSelected"] = (long)d["codeId"] == cur; return o; }));
            return Ok(new JObject { ["codeList"] = list, ["currentCodeInfo"] = Clone(Find("desks", "codeId", cur)) });
        }

        static R BindDesk(Q q)
        {
            if (Find("desks", "codeId", q.L("codeId")) == null) return Fail("款台不存在");
            if (q.S("bindCode") == "") return Fail("设备码为空");
            JObject binds = (JObject)S["deskBinds"];
            foreach (JProperty p in binds.Properties().Where(p => (long)p.Value == q.L("codeId")).ToList()) p.Remove();
            binds[q.S("bindCode")] = q.L("codeId");
            return Ok(null, "绑定成功");
        }

        static R UserSet(Q q)
        {
            JObject setting = (JObject)q.User["userSetting"];
            foreach (JProperty p in q.B.Properties()) setting[p.Name] = p.Value.DeepClone();
            return Ok(null, "设置成功");
        }

        static R VerifyPermission(Q q)
        {
            JObject u = Find("users", "username", q.S("username"));
            if (u == null || Str(u["password"]) != q.S("password")) return Fail("账号或密码错误");
            string key = q.S("permission");
            JObject p = Find("permissions", "key", key);
            bool has = Str(u["terminalPermission"]).Split(',').Contains(key);
            return Ok(new JObject
            {
                ["title"] = p == null ? key : Str(p["title"]), ["key"] = key, ["type"] = p == null ? "operate" : Str(p["type"]),
                ["tips"] = p == null ? "没有该权限" : Str(p["tips"]), ["hasPermission"] = has ? 1 : 0
            });
        }

        // ---------------- Member ----------------
        static JObject Member(long id) { return id == 0 ? null : Find("members", "memberId", id); }
        static JObject Level(JObject m) { return Find("levels", "levelId", (long)m["levelId"]); }

        static bool MemberLike(JObject m, string s, bool exact)
        {
            if (s == "") return !exact;
            foreach (string k in new[] { "cellphone", "cardNumber", "entityCardNumber", "chipNumber" })
                if (exact ? Str(m[k]) == s : Like(Str(m[k]), s)) return true;
            return Like(Str(m["nickname"]), s);
        }

        static R SearchMember(Q q)
        {
            List<JToken> list = All("members").Where(m => MemberLike(m, q.S("search"), true)).Select(m => (JToken)MemberOut(m)).ToList();
            return Ok(new JObject { ["index"] = 1, ["pageCount"] = list.Count, ["totalCount"] = list.Count, ["memberList"] = new JArray(list), ["moreMemberList"] = new JArray() });
        }

        static JObject MemberOut(JObject m)
        {
            if (m == null) return null;
            JObject o = Clone(m);
            o.Remove("payPwd");
            JObject lv = Level(m);
            o["levelName"] = lv == null ? "" : Str(lv["levelName"]);
            o["levelSort"] = lv == null ? 0 : (int)lv["levelSort"];
            o["remainAmount"] = Dec(m["baseAmount"]) + Dec(m["giftAmount"]);
            o["cardCount"] = All("memberCoupons").Count(c => (long)c["memberId"] == (long)m["memberId"] && (int)c["cardStatus"] == 1);
            o["timesCardCount"] = All("memberTimesCards").Count(c => (long)c["memberId"] == (long)m["memberId"] && (int)c["cardStatus"] == 1);
            return o;
        }

        /// <summary>Moves the balance (base and gift parts) and writes a wallet record.</summary>
        static void Wallet(JObject m, decimal baseD, decimal giftD, string from, string remark)
        {
            m["baseAmount"] = Dec(m["baseAmount"]) + baseD;
            m["giftAmount"] = Dec(m["giftAmount"]) + giftD;
            m["remainAmount"] = Dec(m["baseAmount"]) + Dec(m["giftAmount"]);
            if (baseD == 0 && giftD == 0) return;
            Arr("walletRecords").Add(new JObject
            {
                ["id"] = NewId(), ["memberId"] = m["memberId"], ["recordType"] = baseD + giftD >= 0 ? 1 : 2, ["baseCash"] = Math.Abs(baseD),
                ["gitfCash"] = Math.Abs(giftD), ["fromTypeText"] = from, ["shopName"] = S["shopInfo"]["shopName"], ["createTime"] = Now, ["remark"] = remark
            });
        }

        static void Points(JObject m, int delta, string from, string remark, Q q, long tradeId)
        {
            if (delta == 0) return;
            m["remainPoint"] = (long)Dec(m["remainPoint"]) + delta;
            if (delta < 0) m["spentPoint"] = (long)Dec(m["spentPoint"]) - delta;
            Arr("pointRecords").Add(new JObject
            {
                ["pointId"] = NewId(), ["merchantId"] = S["merchantInfo"]["merchantId"], ["memberId"] = m["memberId"], ["shopId"] = S["shopInfo"]["shopId"],
                ["userId"] = q.Uid, ["tradeId"] = tradeId, ["shopName"] = S["shopInfo"]["shopName"], ["username"] = q.User == null ? "" : Str(q.User["username"]),
                ["remark"] = remark, ["createTime"] = Now, ["point"] = Math.Abs(delta), ["recordType"] = delta > 0 ? 1 : 2, ["fromType"] = 1,
                ["fromTypeText"] = from, ["recordTypeText"] = delta > 0 ? "增加" : "扣减", ["pointRecord"] = (delta > 0 ? "+" : "") + delta, ["status"] = 1
            });
        }

        static R ChangeLevel(Q q)
        {
            JObject m = Member(q.L("memberId")), lv = Find("levels", "levelId", q.L("levelId"));
            if (m == null || lv == null) return Fail(m == null ? "查无会员" : "会员等级不存在");
            m["levelId"] = lv["levelId"];
            m["levelName"] = lv["levelName"];
            return Ok();
        }

        static R ModifyMember(Q q)
        {
            JObject m = Member(q.L("memberId"));
            if (m == null) return Fail("查无会员");
            if (q.Has("cellphone") && All("members").Any(o => o != m && Str(o["cellphone"]) == q.S("cellphone"))) return Fail("该手机号已被其他会员使用");
            foreach (string k in new[] { "nickname", "cellphone", "birthday", "remark" }) if (q[k] != null) m[k] = q.S(k);
            return Ok(null, "会员修改成功");
        }

        static R ModifyWallet(Q q)
        {
            JObject m = Member(q.L("memberId"));
            if (m == null) return Fail("查无会员");
            if ((int)S["shopInfo"]["walletUsePwd"] == 1 && Str(m["payPwd"]) != q.S("walletPwd")) return Fail("会员支付密码错误");
            decimal wallet = q.D("wallet"), gift = q.D("giftCash");
            if (wallet == 0 && gift == 0) return Fail("请输入金额");
            if (wallet < 0 && Dec(m["baseAmount"]) + Dec(m["giftAmount"]) < -wallet) return Fail("会员余额不足");
            decimal fromBase = wallet >= 0 ? wallet : -Math.Min(Dec(m["baseAmount"]), -wallet), fromGift = wallet >= 0 ? gift : wallet - fromBase;
            string remark = q.S("remark");
            Wallet(m, fromBase, fromGift, wallet >= 0 ? "手动充值" : "手动扣款", remark);
            JObject t = NewTrade(q, wallet >= 0 ? "recharge" : "pay", wallet >= 0 ? "cash" : "member_wallet", Math.Abs(wallet), Math.Abs(wallet), (long)m["memberId"], 1);
            t["remark"] = remark;
            if (wallet >= 0) t["giftAmount"] = gift;
            else { t["walletBase"] = -fromBase; t["walletGift"] = -fromGift; }
            return Ok(new JObject
            {
                ["memberInfo"] = MemberOut(m), ["tradeInfo"] = TradeOut(t), ["tradeId"] = t["tradeId"].ToString(), ["amount"] = Money(Math.Abs(wallet)),
                ["remain_amount"] = Money(Dec(m["remainAmount"])), ["remain_point"] = Str(m["remainPoint"]), ["memberCoupon"] = "0.00", ["cardCoupon"] = "0.00",
                ["activityCoupon"] = "0.00", ["pointDeduction"] = "0.00"
            }, "修改余额成功");
        }

        static R ModifyPoint(Q q)
        {
            JObject m = Member(q.L("memberId"));
            if (m == null) return Fail("查无会员");
            int point = q.I("point");
            if (point == 0) return Fail("请输入积分");
            if (Dec(m["remainPoint"]) + point < 0) return Fail("会员积分不足");
            Points(m, point, "手动修改", q.S("remark"), q, 0);
            return Ok(new JObject
            {
                ["memberInfo"] = MemberOut(m), ["remain_amount"] = Money(Dec(m["baseAmount"]) + Dec(m["giftAmount"])), ["remain_point"] = Str(m["remainPoint"]),
                ["amount"] = "0.00", ["memberCoupon"] = "0.00", ["cardCoupon"] = "0.00", ["activityCoupon"] = "0.00", ["pointDeduction"] = "0.00", ["tradeId"] = "0"
            });
        }

        static R MemberTrades(Q q)
        {
            List<JObject> list = All("trades").Where(t => (long)t["memberId"] == q.L("memberId") && Paid(t)).Reverse().ToList();
            JObject o = Page(list.Select(TradeOut), q, "tradeList", "moreTradeList");
            o["sumAmount"] = Money(list.Sum(t => Dec(t["incomeAmount"]) - Dec(t["refundAmount"])));
            return Ok(o);
        }

        static R GiveGiftCard(Q q)
        {
            List<JObject> members = q.A("memberList").OfType<JObject>().Select(x => Member((long)x["id"])).ToList();
            if (members.Count == 0 || members.Contains(null)) return Fail("请选择会员");
            foreach (JObject m in members)
            {
                foreach (JObject c in q.A("coupon").OfType<JObject>())
                    for (int i = 0; i < Math.Max(1, (int)Dec(c["couponNumber"])); i++)
                        if (IssueCoupon(m, (long)c["couponId"]) == null) return Fail("卡券不存在：" + Str(c["couponName"]));
                foreach (JObject c in q.A("timesCard").OfType<JObject>())
                    if (IssueTimesCard(m, (long)c["timesInfoId"], (int)Dec(c["times"]), q) == null) return Fail("次卡不存在：" + Str(c["couponName"]));
            }
            return Ok(null, "操作成功");
        }

        static JObject IssueCoupon(JObject m, long cardInfoId)
        {
            if (Find("couponTemplates", "cardInfoId", cardInfoId) == null) return null;
            long id = NewId();
            JObject c = new JObject
            {
                ["cardMemberRelationId"] = id, ["cardInfoId"] = cardInfoId, ["memberId"] = m["memberId"], ["cardCode"] = "6" + id.ToString("D11"),
                ["cardStatus"] = 1, ["createTime"] = Now, ["cardUseTime"] = ""
            };
            Arr("memberCoupons").Add(c);
            return c;
        }

        static JObject IssueTimesCard(JObject m, long timesId, int times, Q q)
        {
            JObject tpl = Find("timesTemplates", "timesId", timesId);
            if (tpl == null) return null;
            long id = NewId(), now = DateTimeOffset.Now.ToUnixTimeSeconds();
            bool days = (int)tpl["isInfinite"] == 1;
            int n = times > 0 ? times : days ? (int)tpl["timeDay"] : (int)tpl["timeNum"];
            JObject c = new JObject
            {
                ["recordId"] = id, ["cardInfoId"] = tpl["cardInfoId"], ["timesId"] = timesId, ["memberId"] = m["memberId"], ["wxCardCode"] = "7" + id.ToString("D11"),
                ["num"] = days ? 0 : n, ["retainTimes"] = days ? 0 : n, ["remainTimes"] = days ? 0 : n, ["startTime"] = now,
                ["expireTime"] = now + 86400L * (days ? n : (int)tpl["timeDay"]), ["cardStatus"] = 1, ["isGift"] = true, ["createTime"] = Now
            };
            Arr("memberTimesCards").Add(c);
            TimesRecord(c, "gift", "赠送", days ? n : n, q, 0);
            return c;
        }

        static R LogoutMember(Q q)
        {
            JObject m = Member(q.L("memberId"));
            if (m == null) return Fail("查无会员");
            if (Str(m["entityCardNumber"]) == "") return Fail("该会员未绑定实体卡");
            m["oldCardNumber"] = m["entityCardNumber"];
            m["entityCardNumber"] = "";
            m["chipNumber"] = "";
            m["memberEntityStatusText"] = "已退卡";
            m["cashPledge"] = 0;
            m["remark"] = q.S("remark");
            return Ok(null, "退卡成功");
        }

        static R IssueCard(Q q)
        {
            string phone = q.S("cellphone"), card = q.S("entityCardNumber");
            if (phone == "" || card == "") return Fail("手机号和卡号不能为空");
            if (All("members").Any(o => Str(o["entityCardNumber"]) == card && Str(o["cellphone"]) != phone)) return Fail("该实体卡已被绑定");
            JObject lv = All("levels").FirstOrDefault(l => Str(l["levelName"]) == q.S("levelName")) ?? All("levels").First(l => (int)l["isDefault"] == 1);
            JObject m = Find("members", "cellphone", phone);
            if (m == null)
            {
                long id = NewId();
                m = new JObject
                {
                    ["memberId"] = id, ["merchantId"] = S["merchantInfo"]["merchantId"], ["nickname"] = q.S("nickname"), ["cellphone"] = phone,
                    ["cardNumber"] = "88" + id.ToString("D12"), ["electronicCard"] = "88" + id.ToString("D12"), ["headImg"] = "", ["birthday"] = q.S("birthday"),
                    ["sex"] = q.I("sex"), ["levelId"] = lv["levelId"], ["baseAmount"] = 0m, ["giftAmount"] = 0m, ["remainAmount"] = 0m, ["spentAmount"] = 0m,
                    ["remainPoint"] = 0, ["spentPoint"] = 0, ["experience"] = 0m, ["consumeAmount"] = 0m, ["consumeTimes"] = 0, ["createTime"] = Now,
                    ["activatedTime"] = Now, ["levelValidTime"] = "永久有效", ["memberStatusText"] = "正常", ["remark"] = q.S("remark"), ["referrer"] = "",
                    ["referrerCellphone"] = "", ["aliCardNumber"] = "", ["oldCardNumber"] = "", ["isRechargeJump"] = 0, ["payPwd"] = "123456"
                };
                Arr("members").Add(m);
            }
            m["entityCardNumber"] = card;
            m["chipNumber"] = q.S("chipNumber");
            m["memberEntityStatusText"] = "已绑定";
            m["entityCardActivatedTime"] = Now;
            m["costOfProduction"] = q.D("costOfProduction");
            m["cashPledge"] = q.D("cashPledge");
            JObject res = MemberOut(m);
            res["isRechargeJump"] = S["issueCardRechargeJump"];
            return Ok(res, "发卡成功");
        }

        static JObject PointTicket(int point, long tradeId)
        {
            long id = NewId();
            Arr("pointTickets").Add(new JObject { ["ticketId"] = id, ["point"] = point, ["tradeId"] = tradeId, ["createTime"] = Now, ["claimed"] = 0 });
            return new JObject { ["ticketUrl"] = S["oemInfo"]["domain"] + "/mobile/Point/claim?ticketId=" + id, ["isPrint"] = 1 };
        }

        // ---------------- coupons and times cards ----------------
        static JObject CouponOut(JObject c)
        {
            JObject o = Clone(Find("couponTemplates", "cardInfoId", (long)c["cardInfoId"]));
            foreach (JProperty p in c.Properties()) o[p.Name] = p.Value.DeepClone();
            o["walletId"] = c["cardMemberRelationId"];
            return o;
        }

        static JObject TimesOut(JObject c)
        {
            JObject o = Clone(Find("timesTemplates", "timesId", (long)c["timesId"]));
            foreach (JProperty p in c.Properties()) o[p.Name] = p.Value.DeepClone();
            return o;
        }

        static JObject TimesRecord(JObject card, string type, string typeText, int num, Q q, long tradeId)
        {
            JObject tpl = Find("timesTemplates", "timesId", (long)card["timesId"]), m = Member((long)card["memberId"]);
            JObject r = new JObject
            {
                ["recordId"] = NewId(), ["cardRecordId"] = card["recordId"], ["cardInfoId"] = card["cardInfoId"], ["memberId"] = card["memberId"],
                ["userId"] = q.Uid, ["tradeId"] = tradeId, ["title"] = tpl["title"], ["shopName"] = S["shopInfo"]["shopName"], ["createTime"] = Now,
                ["type"] = type, ["typeText"] = typeText, ["systemType"] = tpl["systemType"], ["num"] = Math.Abs(num), ["remainTimes"] = card["retainTimes"],
                // status 1 adds times ("+"), any other takes them ("-"), as TimesCardRecordAdapter shows it
                ["status"] = type == "consume" || num < 0 ? 2 : 1, ["printCount"] = 0, ["realname"] = q.User == null ? "" : Str(q.User["realname"]),
                ["username"] = q.User == null ? "" : Str(q.User["username"]), ["cellphone"] = q.User == null ? "" : Str(q.User["cellphone"]),
                ["nickname"] = m == null ? "" : Str(m["nickname"]), ["memberCellphone"] = m == null ? "" : Str(m["cellphone"]), ["cardLogoUrl"] = tpl["cardLogoUrl"],
                ["incomeAmount"] = "0.00", ["payTypeText"] = "", ["fromTypeText"] = "收银台", ["isPrintRemainTimes"] = false, ["isInfinite"] = tpl["isInfinite"],
                ["day"] = tpl["day"], ["unit"] = tpl["unit"], ["wxCardCode"] = card["wxCardCode"]
            };
            Arr("timesRecords").Add(r);
            return r;
        }

        static R ModifyTimesCard(Q q)
        {
            JObject c = Find("memberTimesCards", "recordId", q.L("recordId"));
            if (c == null || (long)c["memberId"] != q.L("memberId")) return Fail("次卡不存在");
            int times = q.I("times");
            if (times == 0) return Fail("请输入次数");
            if ((int)Find("timesTemplates", "timesId", (long)c["timesId"])["isInfinite"] == 1) c["expireTime"] = (long)c["expireTime"] + 86400L * times;
            else
            {
                if ((int)c["retainTimes"] + times < 0) return Fail("次卡剩余次数不足");
                c["retainTimes"] = (int)c["retainTimes"] + times;
                c["remainTimes"] = c["retainTimes"];
            }
            TimesRecord(c, "modify", "修改", times, q, 0)["remark"] = q.S("remark");
            return Ok(null, "次卡修改成功");
        }

        static R TimesRecords(Q q)
        {
            IEnumerable<JObject> list = All("timesRecords").Reverse();
            foreach (string k in new[] { "memberId", "shopId", "cardInfoId", "status" })
            {
                string key = k;
                if (q.L(key) != 0) list = list.Where(r => key == "shopId" || Str(r[key]) == q.S(key));
            }
            foreach (string k in new[] { "type", "systemType", "wxCardCode" })
            {
                string key = k;
                if (q.Has(key) && q.S(key) != "0") list = list.Where(r => Str(r[key]) == q.S(key));
            }
            return Ok(Page(list.Where(r => InRange(r["createTime"], q)), q, "recordList"));
        }

        static R TimesCardByCode(Q q)
        {
            JObject c = Find("memberTimesCards", "wxCardCode", q.S("cardCode"));
            string err = TimesUsable(c);
            if (err != null) return Fail(err);
            JObject o = TimesOut(c);
            return Ok(new JObject
            {
                ["recordId"] = c["recordId"], ["title"] = o["title"], ["times"] = c["retainTimes"], ["isInfinite"] = o["isInfinite"], ["unit"] = o["unit"],
                ["systemType"] = o["systemType"], ["startTime"] = UnixDate((long)c["startTime"]), ["expireTime"] = UnixDate((long)c["expireTime"])
            });
        }

        static string UnixDate(long s) { return DateTimeOffset.FromUnixTimeSeconds(s).LocalDateTime.ToString("yyyy-MM-dd HH:mm:ss"); }

        static string TimesUsable(JObject c)
        {
            if (c == null) return "次卡不存在";
            if ((int)c["cardStatus"] != 1) return "次卡已失效";
            if ((long)c["expireTime"] < DateTimeOffset.Now.ToUnixTimeSeconds()) return "次卡已过期";
            return null;
        }

        static R ConsumeTimesCard(Q q)
        {
            JObject c = Find("memberTimesCards", "recordId", q.L("recordId"));
            string err = TimesUsable(c);
            if (err != null) return Fail(err);
            int times = Math.Max(1, q.I("times"));
            bool days = (int)Find("timesTemplates", "timesId", (long)c["timesId"])["isInfinite"] == 1;
            if (!days)
            {
                if ((int)c["retainTimes"] < times) return Fail("次卡剩余次数不足");
                c["retainTimes"] = (int)c["retainTimes"] - times;
                c["remainTimes"] = c["retainTimes"];
            }
            JObject r = TimesRecord(c, "consume", "核销", times, q, 0);
            return Ok(new JObject { ["recordInfo"] = r.DeepClone(), ["cardInfo"] = TimesOut(c) }, "核销成功");
        }

        static R ConsumeCode(Q q)
        {
            JObject c = Find("memberCoupons", "cardCode", q.S("consumeCode"));
            if (c == null) return Fail("券码不存在");
            if ((int)c["cardStatus"] != 1) return Fail("该券已使用或已失效");
            JObject r = UseCoupon(c, q, 0);
            return Ok(new JObject { ["cardConsumeRecordId"] = r["recordId"], ["consumeInfo"] = r.DeepClone() }, "卡券核销成功");
        }

        /// <summary>Marks a member coupon used and keeps the consume record (Card/consumeList, a trade's consumeCouponList).</summary>
        static JObject UseCoupon(JObject c, Q q, long tradeId)
        {
            c["cardStatus"] = 2;
            // Unix seconds, as CardVerifyRecordAdapter reads it
            c["cardUseTime"] = DateTimeOffset.Now.ToUnixTimeSeconds().ToString();
            JObject m = Member((long)c["memberId"]), r = CouponOut(c);
            r["recordId"] = NewId();
            r["tradeId"] = tradeId;
            r["userId"] = q.Uid;
            r["userRealname"] = q.User == null ? "" : Str(q.User["realname"]);
            r["memberNickname"] = m == null ? "" : Str(m["nickname"]);
            r["memberCellphone"] = m == null ? "" : Str(m["cellphone"]);
            r["memberInfo"] = MemberOut(m);
            Arr("couponRecords").Add(r);
            return r;
        }

        static R CouponRecords(Q q)
        {
            IEnumerable<JObject> list = All("couponRecords").Reverse().Where(r => InRange(UnixDate(long.Parse(Str(r["cardUseTime"]))), q));
            foreach (string k in new[] { "userId", "memberId", "cardInfoId" })
            {
                string key = k;
                if (q.L(key) != 0) list = list.Where(r => (long)r[key] == q.L(key));
            }
            string s = q.S("search");
            list = list.Where(r => Like(Str(r["title"]), s) || Like(Str(r["cardCode"]), s) || Like(Str(r["memberCellphone"]), s));
            return Ok(Page(list, q, "recordList", "moreRecordList"));
        }

        static R SetCount(JObject o, Q q)
        {
            if (o == null) return Fail("记录不存在");
            o["printCount"] = q.I("count");
            return Ok();
        }

        // ---------------- update check, log upload ----------------
        static R CheckUpdate(Q q)
        {
            JObject next = All("versions").Where(v => (int)v["versionCode"] > q.I("versionCode")).OrderBy(v => (int)v["versionCode"]).FirstOrDefault();
            return Ok(next == null ? new JObject() : Clone(next), next == null ? "已是最新版本" : "有新版本");
        }

        /// <summary>Keeps the file part "logFile" of the multipart body in an uploads folder beside the program.</summary>
        static R UploadLog(Q q)
        {
            string body = Encoding.GetEncoding("ISO-8859-1").GetString(q.Raw);
            int name = body.IndexOf("name=\"logFile\"", StringComparison.Ordinal), start = name < 0 ? -1 : body.IndexOf("\r\n\r\n", name, StringComparison.Ordinal);
            if (start < 0) return Fail("上传失败：没有logFile");
            int end = body.IndexOf("\r\n--", start + 4, StringComparison.Ordinal);
            byte[] file = q.Raw.Skip(start + 4).Take((end < 0 ? body.Length : end) - start - 4).ToArray();
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "uploads");
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, "log-" + NewId() + ".zip");
            File.WriteAllBytes(path, file);
            Arr("uploads").Add(new JObject { ["userId"] = q.Uid, ["file"] = path, ["size"] = file.Length, ["createTime"] = Now });
            return Ok(null, "上传成功");
        }
    }
}
