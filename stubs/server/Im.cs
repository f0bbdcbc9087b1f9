// Stand-in for the IM cloud that the IM SDK talks to: the other end of stubs/imsdk/libimsdk.so.
// It keeps the users' IM profiles (the accounts, IM id = txToken), the groups of data/im.json,
// each user's conversations (unread count, last message) and the messages (unique id, per
// conversation seq, times in seconds, status 2 sent / 6 revoked), and queues pushes for each
// logged-in session until its im/poll picks them up. Every route answers "code\ndesc\njson" as
// text; the calls, routes and JSON are listed at the top of stubs/imsdk/imsdk.c.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace StubServer
{
    public partial class StubServer
    {
        class ImMsg { public string Sender, To; public int Type; public JObject Obj; }
        class ImConv { public string Key, Id; public int Type, Unread; public long Created; }
        class ImSession { public string Sid, User; public bool Kicked; public readonly List<string> Events = new List<string>(); }

        /// <summary>Messages by conversation key (ImKey), oldest first.</summary>
        readonly Dictionary<string, List<ImMsg>> imMsgs = new Dictionary<string, List<ImMsg>>();
        /// <summary>Each user's conversations by key.</summary>
        readonly Dictionary<string, Dictionary<string, ImConv>> imConvs = new Dictionary<string, Dictionary<string, ImConv>>();
        /// <summary>Sessions by sid (a kicked one stays until its poll has taken the kick), and each user's current one.</summary>
        readonly Dictionary<string, ImSession> imSessions = new Dictionary<string, ImSession>(), imOnline = new Dictionary<string, ImSession>();
        JArray imGroups;
        long imNextId = NowMs() * 1000;

        static long NowSec() => DateTimeOffset.UtcNow.ToUnixTimeSeconds();

        void SeedIm()
        {
            // Every logged-in client holds a pool thread in im/poll.
            ThreadPool.SetMinThreads(64, 64);
            var im = Seed["im"] as JObject ?? new JObject();
            imGroups = im["groups"] as JArray ?? new JArray();
            var seed = (im["messages"] as JArray ?? new JArray()).OfType<JObject>().ToList();
            long t = NowSec() - 60 * seed.Count;
            foreach (var m in seed)
            {
                string to = (string)m["to"];
                var dests = to == "*" ? Users.Select(u => (string)u["txToken"]).ToList() : new List<string> { to };
                foreach (var d in dests)
                    ImAdd((string)m["from"], d, ImGroup(d) != null ? 2 : 1, new JObject { ["message_elem_array"] = new JArray(new JObject { ["elem_type"] = 0, ["text_elem_content"] = m["text"] }) }, t);
                t += 60;
            }
        }

        static Reply Im(int code, string desc, object json = null) =>
            Reply.File(Encoding.UTF8.GetBytes(code + "\n" + desc + "\n" + (json is JToken j ? j.ToString(Formatting.None) : json as string ?? "")), "text/plain; charset=utf-8");

        /// <summary>Runs f for the user of the request's session, under Gate.</summary>
        Reply ImDo(Req r, Func<string, Reply> f)
        {
            lock (Gate)
            {
                ImSession s;
                if (r["sid"] == null || !imSessions.TryGetValue(r["sid"], out s)) return Im(6014, "未登录");
                return s.Kicked ? Im(6208, "您的账号已在其他终端登录") : f(s.User);
            }
        }

        JObject ImGroup(string id) => imGroups.OfType<JObject>().FirstOrDefault(g => (string)g["id"] == id);
        static string ImKey(string user, string id, int type) =>
            type == 2 ? "g:" + id : "c:" + (string.CompareOrdinal(user, id) < 0 ? user + "|" + id : id + "|" + user);
        /// <summary>The conversation of the message as the viewer keeps it: the peer (C2C) or the group.</summary>
        static string ImPeer(ImMsg m, string viewer) => m.Type == 2 || m.Sender == viewer ? m.To : m.Sender;
        IEnumerable<string> ImMembers(ImMsg m) =>
            m.Type == 2 ? ((JArray)ImGroup(m.To)["members"]).Values<string>() : new[] { m.Sender, m.To }.Distinct();
        /// <summary>The strings of a JSON parameter: ["a","b"], or {"..._array":["a","b"], ...}, or {"..._group_id":"g"}.</summary>
        static List<string> ImStrings(Req r) =>
            (JToken.Parse(r.BodyText) as JContainer)?.Descendants().OfType<JValue>().Where(v => v.Type == JTokenType.String).Select(v => (string)v).ToList() ?? new List<string>();

        /// <summary>The message as the viewer sees it: message_conv_id is the peer (C2C) or the group; the
        /// sender's local paths only for the sender (the others load the URLs).</summary>
        static JObject ImRender(ImMsg m, string viewer)
        {
            var o = (JObject)m.Obj.DeepClone();
            o.AddFirst(new JProperty("message_conv_id", ImPeer(m, viewer)));
            if (m.Sender != viewer)
                foreach (var e in o["message_elem_array"].OfType<JObject>()) { e.Remove("image_elem_orig_path"); e.Remove("file_elem_file_path"); }
            return o;
        }

        ImConv ImConvOf(string user, string id, int type)
        {
            if (!imConvs.TryGetValue(user, out var convs)) imConvs[user] = convs = new Dictionary<string, ImConv>();
            var key = ImKey(user, id, type);
            if (!convs.TryGetValue(key, out var c)) convs[key] = c = new ImConv { Key = key, Id = id, Type = type, Created = NowSec() };
            return c;
        }

        JObject ImConvJson(string user, ImConv c, ImMsg last = null)
        {
            if (last == null && imMsgs.TryGetValue(c.Key, out var list)) last = list.LastOrDefault();
            return new JObject
            {
                ["conv_id"] = c.Id, ["conv_type"] = c.Type, ["conv_unread_num"] = c.Unread,
                ["conv_active_time"] = last == null ? c.Created : (long)last.Obj["message_server_time"],
                ["conv_is_has_lastmsg"] = last != null, ["conv_last_msg"] = last == null ? null : ImRender(last, user)
            };
        }

        void ImPush(string user, string line)
        {
            if (!imOnline.TryGetValue(user, out var s)) return;
            s.Events.Add(line);
            Monitor.PulseAll(Gate);
        }

        /// <summary>Stores a message from `from` to user or group `to` and hands it to everyone else in the conversation.</summary>
        ImMsg ImAdd(string from, string to, int type, JObject o, long now)
        {
            var key = ImKey(from, to, type);
            if (!imMsgs.TryGetValue(key, out var list)) imMsgs[key] = list = new List<ImMsg>();
            // Server times rise strictly within a conversation: the client orders history by server time alone.
            long t = list.Count == 0 ? now : Math.Max(now, (long)list[list.Count - 1].Obj["message_server_time"] + 1);
            o.Remove("message_conv_id");
            o["message_conv_type"] = type;
            o["message_sender"] = from;
            if (((long?)o["message_client_time"] ?? 0) == 0) o["message_client_time"] = t;
            o["message_server_time"] = t;
            o["message_unique_id"] = ++imNextId;
            o["message_seq"] = list.Count + 1;
            o["message_status"] = 2;
            var m = new ImMsg { Sender = from, To = to, Type = type, Obj = o };
            list.Add(m);
            foreach (var u in ImMembers(m))
            {
                var c = ImConvOf(u, ImPeer(m, u), type);
                if (u == from) continue;
                c.Unread++;
                ImPush(u, "m 0 " + new JArray(ImRender(m, u)).ToString(Formatting.None));
            }
            return m;
        }

        /// <summary>Null when the user may write to the conversation, else the error reply.</summary>
        Reply ImCheck(string user, string id, int type)
        {
            if (type == 1) return UserBy("txToken", id) == null ? Im(70107, "用户帐号不存在。") : null;
            if (type != 2) return Im(114011, "参数非法。");
            var g = ImGroup(id);
            if (g == null) return Im(10010, "群组不存在");
            return ((JArray)g["members"]).Values<string>().Contains(user) ? null : Im(10007, "操作权限不足");
        }

        /// <summary>TIMLogin: only a signature issued at login is taken; a second login of the user kicks the first session.</summary>
        [Route("im/login")]
        Reply ImLogin(Req r)
        {
            lock (Gate)
            {
                string user = r["user"] ?? "";
                if (!IssuedSigs.TryGetValue(user, out var sig) || sig != r["sig"]) return Im(70101, "登录返回，票据过期。");
                if (imOnline.TryGetValue(user, out var old))
                {
                    old.Kicked = true;
                    ImPush(user, "k 0 -");
                }
                var s = new ImSession { Sid = Guid.NewGuid().ToString("N"), User = user };
                imSessions[s.Sid] = imOnline[user] = s;
                return Im(0, "", s.Sid);
            }
        }

        /// <summary>Long poll: waits up to 20 s for pushes; one line each, "m 0 [msgs]", "c 2 [convs]", "t 0 {tip}",
        /// "k 0 -" (kicked offline), or "x 0 -" (no such session: stop polling).</summary>
        [Route("im/poll")]
        Reply ImPoll(Req r)
        {
            lock (Gate)
            {
                var until = DateTime.UtcNow.AddSeconds(20);
                ImSession s;
                while (r["sid"] != null && imSessions.TryGetValue(r["sid"], out s) && s.Events.Count == 0)
                {
                    var left = until - DateTime.UtcNow;
                    if (left <= TimeSpan.Zero) return Reply.File(new byte[0], "text/plain");
                    Monitor.Wait(Gate, left);
                }
                if (r["sid"] == null || !imSessions.TryGetValue(r["sid"], out s)) return Reply.File(Encoding.UTF8.GetBytes("x 0 -"), "text/plain");
                var text = string.Join("\n", s.Events);
                s.Events.Clear();
                if (s.Kicked) imSessions.Remove(s.Sid);
                return Reply.File(Encoding.UTF8.GetBytes(text), "text/plain; charset=utf-8");
            }
        }

        [Route("im/convs")]
        Reply ImConvList(Req r) => ImDo(r, u =>
            Im(0, "", new JArray((imConvs.TryGetValue(u, out var cs) ? cs.Values : Enumerable.Empty<ImConv>())
                .Select(c => ImConvJson(u, c)).OrderByDescending(c => (long)c["conv_active_time"]))));

        [Route("im/conv_create")]
        Reply ImConvCreate(Req r) => ImDo(r, u =>
            ImCheck(u, r["conv_id"], r.Int("conv_type")) ?? Im(0, "", ImConvJson(u, ImConvOf(u, r["conv_id"], r.Int("conv_type")))));

        [Route("im/conv_delete")]
        Reply ImConvDelete(Req r) => ImDo(r, u =>
        {
            if (imConvs.TryGetValue(u, out var cs)) cs.Remove(ImKey(u, r["conv_id"], r.Int("conv_type")));
            return Im(0, "");
        });

        /// <summary>A picture or file the library read from the sender's disk; send then names it with file=.</summary>
        [Route("im/upload")]
        Reply ImUpload(Req r) => ImDo(r, u => Im(0, "", Store("im", Path.GetExtension(r["name"] ?? ""), r.Body)));

        [Route("im/send")]
        Reply ImSend(Req r) => ImDo(r, u =>
        {
            string id = r["conv_id"];
            int type = r.Int("conv_type");
            var o = JObject.Parse(r.BodyText);
            if (r["file"] != null)
            {
                var url = BaseUrl + "files/" + r["file"];
                foreach (var e in o["message_elem_array"].OfType<JObject>())
                    if ((int?)e["elem_type"] == 1) e["image_elem_orig_url"] = e["image_elem_thumb_url"] = e["image_elem_large_url"] = url;
                    else if ((int?)e["elem_type"] == 4) e["file_elem_url"] = url;
            }
            return ImCheck(u, id, type) ?? Im(0, "", ImRender(ImAdd(u, id, type, o, NowSec()), u));
        });

        /// <summary>One page of history, newest first. C2C: strictly older than the anchor; group: the anchor
        /// and older (IMTalk drops the newest of a paged group batch). No anchor: the newest messages.</summary>
        [Route("im/msgs")]
        Reply ImMsgList(Req r) => ImDo(r, u =>
        {
            int type = r.Int("conv_type");
            var p = r.Body.Length > 0 ? JObject.Parse(r.BodyText) : new JObject();
            IEnumerable<ImMsg> rows = imMsgs.TryGetValue(ImKey(u, r["conv_id"], type), out var list) ? list : new List<ImMsg>();
            if (p["msg_getmsglist_param_last_msg"] is JObject a)
            {
                var at = rows.FirstOrDefault(m => (long)m.Obj["message_unique_id"] == ((long?)a["message_unique_id"] ?? 0));
                long seq = at != null ? (long)at.Obj["message_seq"] : (long?)a["message_seq"] ?? 0;
                rows = rows.Where(m => (long)m.Obj["message_seq"] < seq || type == 2 && (long)m.Obj["message_seq"] == seq);
            }
            return Im(0, "", new JArray(rows.Reverse().Take((int?)p["msg_getmsglist_param_count"] ?? 20).Select(m => ImRender(m, u))));
        });

        /// <summary>The sender takes back a message within 2 minutes; both sides get a conversation event whose
        /// conv_last_msg is the revoked message (IMTalk.UpdateMessagesStatus matches it by unique id).</summary>
        [Route("im/revoke")]
        Reply ImRevoke(Req r) => ImDo(r, u =>
        {
            long uid = (long?)JObject.Parse(r.BodyText)["message_unique_id"] ?? 0;
            var m = imMsgs.TryGetValue(ImKey(u, r["conv_id"], r.Int("conv_type")), out var list) ? list.FirstOrDefault(x => (long)x.Obj["message_unique_id"] == uid) : null;
            if (m == null) return Im(114011, "参数非法。");
            if (m.Sender != u) return Im(10007, "操作权限不足");
            if (NowSec() - (long)m.Obj["message_server_time"] > 120) return Im(20016, "消息已超过可撤回时间");
            m.Obj["message_status"] = 6;
            foreach (var x in ImMembers(m))
                ImPush(x, "c 2 " + new JArray(ImConvJson(x, ImConvOf(x, ImPeer(m, x), m.Type), m)).ToString(Formatting.None));
            return Im(0, "", ImRender(m, u));
        });

        [Route("im/read")]
        Reply ImRead(Req r) => ImDo(r, u =>
        {
            if (imConvs.TryGetValue(u, out var cs) && cs.TryGetValue(ImKey(u, r["conv_id"], r.Int("conv_type")), out var c)) c.Unread = 0;
            return Im(0, "");
        });

        JObject ImProfile(string id)
        {
            var a = UserBy("txToken", id);
            return a == null ? null : new JObject { ["user_profile_identifier"] = id, ["user_profile_nick_name"] = a["company"], ["user_profile_face_url"] = BaseUrl + "files/" + a["headUrl"] };
        }

        [Route("im/profiles")]
        Reply ImProfiles(Req r) => ImDo(r, u => Im(0, "", new JArray(ImStrings(r).Select(ImProfile).Where(p => p != null))));

        static JObject ImGroupInfo(JObject g) => new JObject
        {
            ["group_detial_info_group_id"] = g["id"], ["group_detial_info_group_name"] = g["name"],
            ["group_detial_info_face_url"] = g["faceUrl"], ["group_detial_info_introduction"] = g["introduction"],
            ["group_detial_info_owener_identifier"] = g["owner"], ["group_detial_info_member_num"] = ((JArray)g["members"]).Count
        };

        [Route("im/groups")]
        Reply ImJoinedGroups(Req r) => ImDo(r, u =>
            Im(0, "", new JArray(imGroups.OfType<JObject>().Where(g => ((JArray)g["members"]).Values<string>().Contains(u)).Select(ImGroupInfo))));

        [Route("im/group_info")]
        Reply ImGroupInfoList(Req r) => ImDo(r, u => Im(0, "", new JArray(ImStrings(r).Select(ImGroup).Select(g => new JObject
        {
            ["get_groups_info_result_code"] = g == null ? 10010 : 0, ["get_groups_info_result_desc"] = g == null ? "群组不存在" : "",
            ["get_groups_info_result_info"] = g == null ? null : ImGroupInfo(g)
        }))));

        [Route("im/members")]
        Reply ImGroupMembers(Req r) => ImDo(r, u =>
        {
            var g = ImGroup(ImStrings(r).FirstOrDefault());
            if (g == null) return Im(10010, "群组不存在");
            return Im(0, "", new JArray(((JArray)g["members"]).Values<string>().Select(m => new JObject
            {
                ["group_member_info_identifier"] = m, ["group_member_info_name_card"] = "",
                ["group_member_info_member_role"] = m == (string)g["owner"] ? 3 : 1
            })));
        });

        /// <summary>The backend's own call to the IM cloud (no SDK function): user= joins (op=join) or leaves
        /// (op=quit) group_id=. The members get a group tips message and the group tips event.</summary>
        [Route("im/group_member")]
        Reply ImGroupMember(Req r)
        {
            lock (Gate)
            {
                var g = ImGroup(r["group_id"]);
                string user = r["user"];
                if (g == null || ImProfile(user) == null) return Im(114011, "参数非法。");
                var members = (JArray)g["members"];
                bool join = r["op"] == "join";
                if (members.Values<string>().Contains(user) == join) return Im(join ? 10013 : 10007, join ? "被邀请加入的用户已经是群成员" : "操作权限不足");
                if (join) members.Add(user);
                else members.Where(m => (string)m == user).ToList().ForEach(m => m.Remove());
                var tip = new JObject
                {
                    ["elem_type"] = 5, ["group_tips_elem_tip_type"] = join ? 1 : 2, ["group_tips_elem_group_id"] = g["id"],
                    ["group_tips_elem_group_name"] = g["name"], ["group_tips_elem_op_user"] = user, ["group_tips_elem_user_array"] = new JArray(user),
                    ["group_tips_elem_changed_user_info_array"] = new JArray(ImProfile(user)), ["group_tips_elem_time"] = NowSec()
                };
                ImAdd(user, (string)g["id"], 2, new JObject { ["message_elem_array"] = new JArray(tip) }, NowSec());
                foreach (var m in members.Values<string>()) ImPush(m, "t 0 " + tip.ToString(Formatting.None));
                return Im(0, "");
            }
        }
    }
}
