/*
 * Checks the request and reply models in pairs. Each test builds a request through its constructor
 * and asserts which arguments are trimmed and which defaults are filled in. It then passes a
 * sample reply through Read<T> and asserts the parsed fields. Submit requests are built only
 * through SubmitInGerman, which swaps the current culture and puts it back in a finally block. The
 * last tests cover the failure cases: an error root element, null arguments and a four-digit
 * amount.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;
using Model.Request;
using Model.Response;
using Xunit;

namespace Model.Tests
{
    public class ModelTests
    {
        // Reads a reply the way a caller does: XmlSerializer over the reply's XML text.
        private static T Read<T>(string xml)
        {
            // A new serializer is made on every call. Deserialize throws InvalidOperationException
            // when the root element does not match the one T expects, and
            // ErrorReplyIsNotReadAsResponse relies on that.
            return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));
        }

        // seprice must not follow the current culture, so submit requests are built under de-DE
        // (',' decimal mark, '.' group separator).
        private static SubmitRequest SubmitInGerman(string account, int amount)
        {
            // The culture is saved before the swap so the finally block can restore it even when
            // the constructor throws, as it does for a null account in NullTrimmedArgumentsThrow.
            var saved = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            // The orderid and paypass arguments are padded so SubmitOrder can show that they pass
            // through untrimmed, unlike account.
            try { return new SubmitRequest(1001, "abc", " O1 ", 1, account, amount, " pay "); }
            finally { CultureInfo.CurrentCulture = saved; }
        }

        [Fact]
        public void Login()
        {
            // The test expects loginname and password to lose their padding, tab included, while
            // ver keeps its spaces.
            var request = new LoginRequest("  alice ", " secret\t", " 1.2 ");
            Assert.Equal("alice", request.loginname);
            Assert.Equal("secret", request.password);
            Assert.Equal(" 1.2 ", request.ver);

            // The test expects systime to stay a plain string, so the timestamp is compared as
            // text and never parsed.
            var reply = Read<LoginResponse>(
                "<response><status>0</status><userid>1001</userid><token>abc</token><systime>2026-12-13 10:00:00</systime></response>");
            Assert.Equal(0, reply.status);
            Assert.Equal(1001, reply.userid);
            Assert.Equal("abc", reply.token);
            Assert.Equal("2026-12-13 10:00:00", reply.systime);
        }

        [Fact]
        public void VersionCheck()
        {
            // The test expects the parameterless constructor to set verflag to 1.
            Assert.Equal(1, new VersionRequest().verflag);

            var reply = Read<VersionResponse>(
                "<response><status>0</status><verid>12</verid><verdesc>fixes</verdesc><verurl>http://localhost/app.apk</verurl><vertime>2026-12-01</vertime></response>");
            Assert.Equal(12, reply.verid);
            Assert.Equal("fixes", reply.verdesc);
            Assert.Equal("http://localhost/app.apk", reply.verurl);
            Assert.Equal("2026-12-01", reply.vertime);
        }

        [Fact]
        public void Balance()
        {
            var request = new BalanceRequest(1001, "abc");
            Assert.Equal(1001, request.userid);
            Assert.Equal("abc", request.token);

            var reply = Read<BalanceResponse>(
                "<response><status>0</status><balance>1234.5</balance><freeze>20.25</freeze></response>");
            // Both values are exact in binary floating point (1234.5 and 20.25), so comparing the
            // floats for exact equality is reliable.
            Assert.Equal(1234.5f, reply.balance);
            Assert.Equal(20.25f, reply.freeze);
        }

        [Fact]
        public void UserInformation()
        {
            var request = new InformationRequest(1001, "abc");
            Assert.Equal(1001, request.userid);
            Assert.Equal("abc", request.token);
            // The test expects mac to default to an empty string, because the constructor takes no
            // mac argument.
            Assert.Equal("", request.mac);

            var reply = Read<InformationResponse>(
                "<response><status>0</status><loginname>alice</loginname><userpic>a.png</userpic>" +
                "<mac>4</mac><ukey>5</ukey><mbid>6</mbid><mbopen>1</mbopen><iplist>127.0.0.1</iplist></response>");
            Assert.Equal("alice", reply.loginname);
            Assert.Equal("a.png", reply.userpic);
            // Here mac is read as an integer, while the request's mac is a string, so the two
            // models use different types for it.
            Assert.Equal(4, reply.mac);
            Assert.Equal(5, reply.ukey);
            Assert.Equal(6, reply.mbid);
            Assert.Equal(1, reply.mbopen);
            Assert.Equal("127.0.0.1", reply.iplist);
        }

        [Fact]
        public void OrderList()
        {
            var request = new ListRequest(1001, "abc");
            Assert.Equal(1001, request.userid);
            Assert.Equal("abc", request.token);
            Assert.Equal(2000, request.pagesize);
            Assert.Equal("", request.account);
            // The window depends on the day the test runs: on a given day D the expected range
            // runs from D-1 at 00:00:00 to D at 23:59:59.
            Assert.Equal(DateTime.Today.AddDays(-1), request.starttime);
            Assert.Equal(DateTime.Today.Add(new TimeSpan(23, 59, 59)), request.endtime);

            var reply = Read<ListResponse>(
                "<response><status>0</status><allcount>5</allcount><orderlist>" +
                "<Order><tranid>T1</tranid><orderid>O1</orderid><account>13800000001</account><parvalue>50</parvalue>" +
                "<inprice>49.5</inprice><ostatus>1</ostatus><fildesc></fildesc><addtime>2026-12-13 09:00:00</addtime><operators>mobile</operators></Order>" +
                "<Order><tranid>T2</tranid><orderid>O2</orderid><account>13800000002</account><parvalue>100</parvalue>" +
                "<inprice>98.75</inprice><ostatus>2</ostatus><fildesc>busy</fildesc><addtime>2026-12-13 09:30:00</addtime><operators>unicom</operators></Order>" +
                "</orderlist></response>");
            // The test expects allcount to be taken from the reply as given, not counted from the
            // list: the reply says 5 but holds only 2 Order elements, kept in document order.
            Assert.Equal(5, reply.allcount);
            Assert.Equal(2, reply.orderlist.Count);
            var second = reply.orderlist[1];
            Assert.Equal("T1", reply.orderlist[0].tranid);
            Assert.Equal("T2", second.tranid);
            Assert.Equal("O2", second.orderid);
            Assert.Equal("13800000002", second.account);
            Assert.Equal(100, second.parvalue);
            // Like the balance values, 98.75 is exact in binary, so the float comparison is
            // reliable.
            Assert.Equal(98.75f, second.inprice);
            Assert.Equal(2, second.ostatus);
            Assert.Equal("busy", second.fildesc);
            Assert.Equal("2026-12-13 09:30:00", second.addtime);
            Assert.Equal("unicom", second.operators);
        }

        [Fact]
        public void NumberDetail()
        {
            var request = new MbdetailRequest(1001, "abc", " 13800000001 ");
            Assert.Equal(1001, request.userid);
            Assert.Equal("abc", request.token);
            Assert.Equal("13800000001", request.mobile);
            Assert.Equal(0, request.partner);

            var reply = Read<MbdetailResponse>(
                "<response><status>0</status><province>Guangdong</province><corp>mobile</corp><city>Shenzhen</city><itemlist>" +
                "<Mb><amount>50</amount><inprice>49.5</inprice><switch>1</switch></Mb>" +
                "<Mb><amount>100</amount><inprice>99</inprice><switch>2</switch></Mb>" +
                "</itemlist></response>");
            Assert.Equal("Guangdong", reply.province);
            Assert.Equal("mobile", reply.corp);
            Assert.Equal("Shenzhen", reply.city);
            Assert.Equal(2, reply.itemlist.Count);
            // Because switch is a C# keyword, the field is written @switch, while the XML element
            // is plain switch.
            Assert.Equal(1, reply.itemlist[0].@switch);
            Assert.Equal(100, reply.itemlist[1].amount);
            Assert.Equal(99f, reply.itemlist[1].inprice);
            Assert.Equal(2, reply.itemlist[1].@switch);
        }

        [Fact]
        public void SubmitOrder()
        {
            var request = SubmitInGerman(" 13800000001 ", 50);
            Assert.Equal(1001, request.userid);
            Assert.Equal("abc", request.token);
            Assert.Equal(" O1 ", request.orderid);
            Assert.Equal(1, request.shoptype);
            Assert.Equal("13800000001", request.account);
            Assert.Equal(50, request.amount);
            // Under de-DE, culture-dependent formatting would give "50,00". The expected "50.00"
            // shows that seprice uses a '.' decimal mark whatever the current culture.
            Assert.Equal("50.00", request.seprice);
            Assert.Equal(0, request.partner);
            Assert.Equal(" pay ", request.paypass);
            // The constructor takes no source, mac or ukey argument, so the test expects "PC" and
            // two empty strings as defaults.
            Assert.Equal("PC", request.source);
            Assert.Equal("", request.mac);
            Assert.Equal("", request.ukey);

            var reply = Read<SubmitResponse>(
                "<response><status>0</status><tranid>T1</tranid><account>13800000001</account><operator>mobile</operator>" +
                "<amount>50</amount><addtime>2026-12-13 09:00:00</addtime><balance>950.5</balance></response>");
            Assert.Equal("T1", reply.tranid);
            Assert.Equal("13800000001", reply.account);
            // Because operator is a C# keyword, the field is reached as @operator, while the
            // element name stays operator.
            Assert.Equal("mobile", reply.@operator);
            Assert.Equal(50, reply.amount);
            Assert.Equal("2026-12-13 09:00:00", reply.addtime);
            Assert.Equal(950.5f, reply.balance);
        }

        [Fact]
        public void ErrorReply()
        {
            // An error reply has a different root element, <error>, so callers have to check the
            // root name before choosing which type to deserialize into.
            var reply = Read<ErrorResponse>("<error><status>-1</status><msg>token expired</msg></error>");
            Assert.Equal(-1, reply.status);
            Assert.Equal("token expired", reply.msg);
        }

        [Fact]
        public void ErrorReplyIsNotReadAsResponse()
        {
            Assert.Throws<InvalidOperationException>(
                () => Read<SubmitResponse>("<error><status>-1</status><msg>token expired</msg></error>"));
        }

        [Fact]
        public void NullTrimmedArgumentsThrow()
        {
            // Only arguments that the constructors trim are covered here. The test expects the
            // NullReferenceException from trimming a null, not an ArgumentNullException.
            Assert.Throws<NullReferenceException>(() => new LoginRequest(null, "secret", "1"));
            Assert.Throws<NullReferenceException>(() => new LoginRequest("alice", null, "1"));
            Assert.Throws<NullReferenceException>(() => new MbdetailRequest(1001, "abc", null));
            Assert.Throws<NullReferenceException>(() => SubmitInGerman(null, 50));
        }

        [Fact]
        public void SepriceHasNoGroupSeparators()
        {
            // A grouping format under de-DE would give "1.000,00". The expected "1000.00" contains
            // neither a group separator nor a decimal comma.
            Assert.Equal("1000.00", SubmitInGerman("13800000001", 1000).seprice);
        }
    }
}
