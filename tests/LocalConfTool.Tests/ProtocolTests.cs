/*
 * Checks BoardSettingProtocol by hooking each of its events to append a short string to one list,
 * then feeding it reply text and comparing the whole list in order. xUnit builds a new instance
 * for each test, so each test starts with a fresh protocol and an empty list. Replies may arrive
 * split across SetRecvBuff calls or packed into one call. Queued commands go out only when a
 * prompt comes in, and built command strings depend on data type and byte order.
 */
using System.Collections.Generic;
using JALLENIX.Tools.LocalConfTool;
using Xunit;

namespace JALLENIX.Tests
{
    public class ProtocolTests
    {
        readonly BoardSettingProtocol protocol = new BoardSettingProtocol();
        readonly List<string> events = new List<string>();

        public ProtocolTests()
        {
            // Addresses are logged in hex without padding, so address 0x10 appears as "data 10".
            protocol.OnRecvData += (a, v) => events.Add("data " + a.ToString("X") + " " + v);
            protocol.OnRecvCommandData += (c, v) => events.Add(c + ":" + v);
            protocol.OnRecvCommandPrompt += () => events.Add("prompt");
            protocol.OnCommandSendOK += c => events.Add("send " + c);
            protocol.OnLogin += () => events.Add("login");
            protocol.OnGetSystemType += s => events.Add("system " + s);
            protocol.OnGetVersion += v => events.Add("version " + v);
            // Timeouts log nothing, so they can never show up in the compared list.
            protocol.OnTimeOut += () => { };
        }

        [Fact]
        public void RepliesReachTheirCallbacks()
        {
            // With little-endian order, the three bytes 12 34 AB of "0010=1234AB" are reported
            // reversed, as AB3412.
            protocol.Endianness = BoardSettingProtocol.ByteOrder.LIL_ENDIAN;
            protocol.SetRecvBuff("0010=1234AB\r\n");
            // In dump lines the trailing character column is dropped, and only the hex bytes reach
            // OnRecvData.
            protocol.SetRecvBuff("0020 : 01 02 03 04 05 06 07 08 09 0A 0B 0C 0D 0E 0F 10  ................\r");
            // One chunk carries four replies split by carriage returns. The system and version
            // replies raise both the generic command event and their own event, and the version
            // event gets only the text inside the parentheses.
            protocol.SetRecvBuff("0030 : 01 02\r12AB\rV1.02 (Dec 18 2026 10:00:00)\rNow =26/12/18 10:00:00\rpass");
            // The password prompt is split across two calls, so the protocol must join "pass" and
            // "word>" before it answers with "yes\r".
            protocol.SetRecvBuff("word>");
            Assert.Equal(new[] {
                "data 10 AB3412",
                "data 20 01 02 03 04 05 06 07 08 09 0A 0B 0C 0D 0E 0F 10",
                "data 30 01 02",
                "system:12AB", "system 12AB",
                "version:V1.02 (Dec 18 2026 10:00:00)", "version Dec 18 2026 10:00:00",
                "time:26/12/18 10:00:00",
                "send yes\r" }, events);
        }

        [Fact]
        public void CommandsWaitForThePrompt()
        {
            protocol.SetSendBuff("system\r");
            protocol.SetSendBuff("version\r");
            // Queued commands stay unsent until a prompt is seen.
            Assert.Empty(events);
            protocol.SetRecvBuff("cmd>");
            Assert.Equal(new[] { "login", "prompt", "send system\r" }, events);
            events.Clear();
            protocol.SetRecvBuff("12AB\rcmd>\rcmd>");
            // Login and prompt are raised again for the prompt after the reply, but only one of
            // the two prompts in this chunk adds events.
            Assert.Equal(new[] { "system:12AB", "system 12AB", "login", "prompt", "send version\r" }, events);
        }

        [Fact]
        public void CommandsAreBuiltForEachDataType()
        {
            // A read is built as a letter, a three-digit hex address and a two-digit hex length,
            // so 0x10 with 4 gives "o010,04".
            Assert.Equal("o010,04\r", protocol.CommandBuildDataRead(0x10, 4));
            // Called with only an address, the read takes another form: 0x0D gives "d0Dh".
            Assert.Equal("d0Dh\r", protocol.CommandBuildDataRead(0x0D));
            // INT 500 is 0x01F4, written in two bytes with the high byte first under the default
            // order.
            Assert.Equal("i010,02=01F4\r", protocol.CommandBuildDataWrite(0x10, 2, "500", BoardSettingProtocol.DataTypes.INT));
            // STRING takes the ASCII codes, A=41 and B=42, and pads them with zero bytes to the
            // given length of four.
            Assert.Equal("i020,04=41420000\r", protocol.CommandBuildDataWrite(0x20, 4, "AB", BoardSettingProtocol.DataTypes.STRING));
            // BIT values come out byte-swapped, 1234 as 3412, under the same order that left the
            // INT above as 01F4.
            Assert.Equal("i030,02=3412\r", protocol.CommandBuildDataWrite(0x30, 2, "1234", BoardSettingProtocol.DataTypes.BIT));
            protocol.Endianness = BoardSettingProtocol.ByteOrder.LIL_ENDIAN;
            // After switching to little-endian, SELECT 500 comes out low byte first, as F401.
            Assert.Equal("i010,02=F401\r", protocol.CommandBuildDataWrite(0x10, 2, "500", BoardSettingProtocol.DataTypes.SELECT));
            // "exit" builds no command, while other command words just get a carriage return
            // appended.
            Assert.Null(protocol.CommandBuildDataReadCommand("exit"));
            Assert.Equal("version\r", protocol.CommandBuildDataReadCommand("version"));
        }
    }
}
