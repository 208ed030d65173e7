/*
 * Builds the static metadata tables for SMSAdapter, a BizTalk BTXService subclass, inside a static
 * constructor that the CLR runs once before the type is first used. It sets the access and
 * execution flags and hashes the type into _serviceId. It then creates six correlation types and
 * four port descriptors, each port bound by reflection to a named non-public instance field. Next
 * it fills a 286-entry location table, a 33-entry event table, 35 progress arrays collected into
 * one jagged array, and eight cached GUID objects. The tables are linked only by matching numbers,
 * so sizes and positions must be kept in step whenever an entry changes. The last call passes
 * _serviceId to CacheStaticState, after every static field has been assigned.
 */
namespace Microsoft.Services.ZeroTouch.BuildingBlocks {
    using Microsoft.XLANGs.Core;
    using System;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.RuntimeTypes;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    
    
    internal sealed partial class SMSAdapter : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        
        /// <summary>
        /// Runs once per application domain, before the first access to SMSAdapter. Any exception
        /// thrown here surfaces as TypeInitializationException and leaves the type unusable for the
        /// rest of that domain, for example an index past an array's declared size or a malformed
        /// GUID string. Statements run top to bottom, and each table is filled completely in a
        /// local before it is stored in its static field.
        /// </summary>
        static SMSAdapter() {
            // eInternal matches the internal modifier on the class declaration above; the
            // execution flag on the next line is set to false and is not read anywhere else in
            // this constructor.
            __access = EXLangSAccess.eInternal;
            __execable = false;
            // The id depends only on the Type object, so the class itself and not any instance
            // determines it. It has to be assigned before the final CacheStaticState call, which
            // takes it as its only argument.
            _serviceId = Microsoft.XLANGs.Core.HashHelper.HashServiceType(typeof(SMSAdapter));
            // Six slots, and each is given a new instance below. If the size grows without a
            // matching assignment, the extra slot stays null. If an assignment is added without
            // growing the size, it throws inside the static constructor.
            CorrelationType[] correlationTypes = new CorrelationType[6];
            correlationTypes[0] = new SyncCorrelation();
            correlationTypes[1] = new ActionInstanceInterruptCorrelation();
            correlationTypes[2] = new ParentFinishCorrelation();
            correlationTypes[3] = new SelfFinishCorrelation();
            correlationTypes[4] = new ActivityFlowInterruptCorrelation();
            correlationTypes[5] = new ActivityModelInstanceInterruptCorrelation();
            // Published only after all six slots are set, so the static field never holds a partly
            // filled array.
            _correlationTypes = correlationTypes;
            // Four port descriptors. Each is built from the operations it carries, the FieldInfo
            // of a non-public instance field found by name, a polarity, a false flag, a hash of
            // this type together with the same field name, and a null final argument.
            PortInfo[] portInfo = new PortInfo[4];
            // Port 0 implements the single activation operation. GetField with Instance |
            // NonPublic matches only non-public instance fields. If ActionActivationPort is
            // renamed, or made public, without changing this string, GetField returns null and the
            // descriptor holds no field. The name is written twice, once for GetField and once for
            // HashPort, and both copies must change together.
            portInfo[0] = new PortInfo(
                new OperationInfo[] {
                    ActionActivationPortType.ActivationOperation}, typeof(SMSAdapter).GetField("ActionActivationPort", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), Polarity.implements, false, Microsoft.XLANGs.Core.HashHelper.HashPort(typeof(SMSAdapter), "ActionActivationPort"), null);
            // Ports 1 and 2 carry the same three operations in the same order, and differ only in
            // field name, hash and polarity. This Out port uses Polarity.uses, while the In port
            // on the next entry uses Polarity.implements.
            portInfo[1] = new PortInfo(
                new OperationInfo[] {
                    ActionDirectBoundPortType.SendOrReceiveFinishMessage, ActionDirectBoundPortType.SendOrReceiveSyncMessage, ActionDirectBoundPortType.SendOrReceiveActivateResponse}, typeof(SMSAdapter).GetField("ActionDirectBoundOutPort", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), Polarity.uses, false, Microsoft.XLANGs.Core.HashHelper.HashPort(typeof(SMSAdapter), "ActionDirectBoundOutPort"), null);
            // The operation list here is a copy of port 1's, not a shared array. An operation
            // added to only one of the two lists makes the Out and In sides differ.
            portInfo[2] = new PortInfo(
                new OperationInfo[] {
                    ActionDirectBoundPortType.SendOrReceiveFinishMessage, ActionDirectBoundPortType.SendOrReceiveSyncMessage, ActionDirectBoundPortType.SendOrReceiveActivateResponse}, typeof(SMSAdapter).GetField("ActionDirectBoundInPort", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), Polarity.implements, false, Microsoft.XLANGs.Core.HashHelper.HashPort(typeof(SMSAdapter), "ActionDirectBoundInPort"), null);
            // Port 3 implements the single interrupt operation. Like the other ports it is located
            // by a field-name string that must match the field declaration exactly.
            portInfo[3] = new PortInfo(
                new OperationInfo[] {
                    ActionInterruptPortType.InterruptOperation}, typeof(SMSAdapter).GetField("ActionInterruptPort", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), Polarity.implements, false, Microsoft.XLANGs.Core.HashHelper.HashPort(typeof(SMSAdapter), "ActionInterruptPort"), null);
            // After this line _portInfo holds four entries in the order activation, direct-bound
            // out, direct-bound in, interrupt.
            _portInfo = portInfo;
            // Exactly 286 slots, indices 0 through 285, and all of them are filled below. Adding
            // an entry means raising this size first. Inserting one in the middle also shifts
            // every later index, and the progress arrays further down hold numbers in this same 0
            // to 285 range that line up with these positions.
            Location[] locations = new Location[286];
            // In every entry the first argument repeats the entry's own array index, followed by a
            // GUID string, an integer and a bool. Most GUIDs appear twice, first with true and
            // later with false, with the same integer both times. For example, the GUID at index 1
            // returns at index 6, and both carry 1.
            locations[0] = new Location(0, "00000000-0000-0000-0000-000000000000", 1, true);
            locations[1] = new Location(1, "9dc8da4f-e411-49e5-8ad7-1957ad2cefb0", 1, true);
            // Pairs nest like brackets. The pair at 1 and 6 encloses the pair at 3 and 4, and
            // every entry between an opening true and its closing false has a later index than the
            // opener.
            locations[2] = new Location(2, "00000000-0000-0000-0000-000000000000", 2, true);
            locations[3] = new Location(3, "c02b3395-3e1c-4e15-ac2f-b054c5741d1d", 2, true);
            locations[4] = new Location(4, "c02b3395-3e1c-4e15-ac2f-b054c5741d1d", 2, false);
            locations[5] = new Location(5, "00000000-0000-0000-0000-000000000000", 2, false);
            locations[6] = new Location(6, "9dc8da4f-e411-49e5-8ad7-1957ad2cefb0", 1, false);
            // Index 7 opens with true and its GUID closes with false at 12. Inside that span the
            // entries carry the integer 3, while 7 and 12 themselves carry 1.
            locations[7] = new Location(7, "a3339298-2773-4dbf-8b08-c0d48c4097e2", 1, true);
            locations[8] = new Location(8, "00000000-0000-0000-0000-000000000000", 3, true);
            locations[9] = new Location(9, "00000000-0000-0000-0000-000000000000", 3, false);
            locations[10] = new Location(10, "b00dc963-db85-43fe-b0cb-efded4049648", 3, true);
            locations[11] = new Location(11, "b00dc963-db85-43fe-b0cb-efded4049648", 3, false);
            locations[12] = new Location(12, "a3339298-2773-4dbf-8b08-c0d48c4097e2", 1, false);
            // Long brackets occur too. The GUID at index 13 closes only at 40 and encloses 14
            // through 39. Inside that, 14 closes at 27 and 28 closes at 39, so the span from 13 to
            // 40 holds two sibling groups.
            locations[13] = new Location(13, "32c1b181-e6d0-412b-9d28-6d060fa064f6", 1, true);
            locations[14] = new Location(14, "31328039-5836-4dc8-9947-5c876329399a", 1, true);
            locations[15] = new Location(15, "793f9293-cb7a-47ff-a8a3-7e6d1a824be2", 1, true);
            locations[16] = new Location(16, "793f9293-cb7a-47ff-a8a3-7e6d1a824be2", 1, false);
            locations[17] = new Location(17, "ce3606b1-e265-4e40-9d8f-b79adf13a442", 1, true);
            locations[18] = new Location(18, "ce3606b1-e265-4e40-9d8f-b79adf13a442", 1, false);
            locations[19] = new Location(19, "d556481e-53c0-4c78-b83e-ed8c871fb44d", 1, true);
            locations[20] = new Location(20, "d556481e-53c0-4c78-b83e-ed8c871fb44d", 1, false);
            locations[21] = new Location(21, "8ed0b1d4-c00b-459b-9a31-69ada53cc93c", 1, true);
            locations[22] = new Location(22, "8ed0b1d4-c00b-459b-9a31-69ada53cc93c", 1, false);
            locations[23] = new Location(23, "de641598-c2d6-4b3d-a11d-d8b928734a82", 1, true);
            locations[24] = new Location(24, "de641598-c2d6-4b3d-a11d-d8b928734a82", 1, false);
            locations[25] = new Location(25, "58da7e9a-1526-4475-9ca7-c425c9bdae64", 1, true);
            locations[26] = new Location(26, "58da7e9a-1526-4475-9ca7-c425c9bdae64", 1, false);
            locations[27] = new Location(27, "31328039-5836-4dc8-9947-5c876329399a", 1, false);
            locations[28] = new Location(28, "c54d8bb4-2c63-4887-9e18-9880a32c93fc", 1, true);
            locations[29] = new Location(29, "a43b3ad2-1503-41a8-a2b6-8923c1b3a7e5", 1, true);
            locations[30] = new Location(30, "a43b3ad2-1503-41a8-a2b6-8923c1b3a7e5", 1, false);
            locations[31] = new Location(31, "fd2fdf55-ea16-484c-8a11-a8ff3a0cad20", 1, true);
            locations[32] = new Location(32, "fd2fdf55-ea16-484c-8a11-a8ff3a0cad20", 1, false);
            locations[33] = new Location(33, "38b81292-eb06-4cf0-857c-ce9d1d2b1988", 1, true);
            locations[34] = new Location(34, "38b81292-eb06-4cf0-857c-ce9d1d2b1988", 1, false);
            locations[35] = new Location(35, "05cd4445-24e4-4608-9898-acb42d9a055c", 1, true);
            locations[36] = new Location(36, "05cd4445-24e4-4608-9898-acb42d9a055c", 1, false);
            locations[37] = new Location(37, "241cbfc0-776a-4dbd-b17c-b73c0947e9ac", 1, true);
            locations[38] = new Location(38, "241cbfc0-776a-4dbd-b17c-b73c0947e9ac", 1, false);
            locations[39] = new Location(39, "c54d8bb4-2c63-4887-9e18-9880a32c93fc", 1, false);
            locations[40] = new Location(40, "32c1b181-e6d0-412b-9d28-6d060fa064f6", 1, false);
            // Index 41 opens a pair that closes at 280. Nearly the whole rest of the table,
            // indices 42 to 279, lies inside it, and the integers 4 through 34 all appear within
            // that span.
            locations[41] = new Location(41, "8fdf2e1f-700b-41fe-b0cf-043947649aef", 1, true);
            // Here the integer changes to 4. The entries with integer 4 are 42, 43 and 44, and the
            // array __progressLocation4 below holds only 43 and 44.
            locations[42] = new Location(42, "00000000-0000-0000-0000-000000000000", 4, true);
            locations[43] = new Location(43, "cfd0a096-4d07-4a6a-99b5-985b50c599c4", 4, true);
            locations[44] = new Location(44, "cfd0a096-4d07-4a6a-99b5-985b50c599c4", 4, false);
            // From here the integer moves 5, 6, 5, 7, 5, 8 and onward, so entries with 5 surround
            // runs of higher values. __progressLocation5 below uses every entry that carries 5,
            // and also 44.
            locations[45] = new Location(45, "0693d593-b2a3-4109-872a-1836cd96fb09", 5, true);
            locations[46] = new Location(46, "b92a25d7-4351-4b52-a697-1b08204f5cb4", 5, true);
            locations[47] = new Location(47, "ea057dcf-a87d-4137-b53c-7131f24a0b08", 5, true);
            locations[48] = new Location(48, "ea057dcf-a87d-4137-b53c-7131f24a0b08", 5, false);
            locations[49] = new Location(49, "7d7f5afc-4286-42da-92c8-850618d26b51", 5, true);
            locations[50] = new Location(50, "00000000-0000-0000-0000-000000000000", 6, true);
            locations[51] = new Location(51, "00000000-0000-0000-0000-000000000000", 6, false);
            locations[52] = new Location(52, "4f14f201-76ca-45c2-be8d-318b61da2b82", 6, true);
            locations[53] = new Location(53, "4f14f201-76ca-45c2-be8d-318b61da2b82", 6, false);
            locations[54] = new Location(54, "f003a2fd-abc0-4e56-8830-ae99f5fdc6c0", 6, true);
            locations[55] = new Location(55, "f003a2fd-abc0-4e56-8830-ae99f5fdc6c0", 6, false);
            locations[56] = new Location(56, "7d7f5afc-4286-42da-92c8-850618d26b51", 5, false);
            locations[57] = new Location(57, "a0ee319c-d819-401f-ad72-20f13974df77", 5, true);
            locations[58] = new Location(58, "928ae495-3c6b-4aa7-8c43-df182e1de97f", 5, true);
            locations[59] = new Location(59, "928ae495-3c6b-4aa7-8c43-df182e1de97f", 5, false);
            locations[60] = new Location(60, "b92a25d7-4351-4b52-a697-1b08204f5cb4", 5, false);
            locations[61] = new Location(61, "1b45bf66-6ddb-433e-9223-957a34e3cfed", 5, true);
            locations[62] = new Location(62, "00000000-0000-0000-0000-000000000000", 7, true);
            locations[63] = new Location(63, "0ba060ad-9ad6-4bae-89c3-7c4d85285895", 7, true);
            locations[64] = new Location(64, "0ba060ad-9ad6-4bae-89c3-7c4d85285895", 7, false);
            locations[65] = new Location(65, "1b45bf66-6ddb-433e-9223-957a34e3cfed", 5, false);
            locations[66] = new Location(66, "0693d593-b2a3-4109-872a-1836cd96fb09", 5, false);
            locations[67] = new Location(67, "72b25ba4-3f9f-43ef-849a-c72a97542ee9", 5, true);
            // The entries with integer 8 run from 68 to 143, interleaved with runs carrying 9
            // through 14. For example, 70 opens a pair that closes at 81, with entries carrying 9
            // between them.
            locations[68] = new Location(68, "00000000-0000-0000-0000-000000000000", 8, true);
            locations[69] = new Location(69, "00000000-0000-0000-0000-000000000000", 8, false);
            locations[70] = new Location(70, "4a8fd79d-f36f-4ab2-830f-25c031afe730", 8, true);
            locations[71] = new Location(71, "00000000-0000-0000-0000-000000000000", 9, true);
            locations[72] = new Location(72, "00000000-0000-0000-0000-000000000000", 9, false);
            locations[73] = new Location(73, "d757e2f2-8772-49fe-b877-22e9984e36d2", 9, true);
            locations[74] = new Location(74, "c6093c29-d77f-41cf-abe2-101295afc51b", 9, true);
            locations[75] = new Location(75, "c6093c29-d77f-41cf-abe2-101295afc51b", 9, false);
            locations[76] = new Location(76, "c83df1ab-9fe6-4bed-b2d5-381a5d728c5d", 9, true);
            locations[77] = new Location(77, "c83df1ab-9fe6-4bed-b2d5-381a5d728c5d", 9, false);
            locations[78] = new Location(78, "d757e2f2-8772-49fe-b877-22e9984e36d2", 9, false);
            locations[79] = new Location(79, "b1de8c59-094e-482c-8b86-7cb210f9d92d", 9, true);
            locations[80] = new Location(80, "b1de8c59-094e-482c-8b86-7cb210f9d92d", 9, false);
            locations[81] = new Location(81, "4a8fd79d-f36f-4ab2-830f-25c031afe730", 8, false);
            locations[82] = new Location(82, "9d32d616-05cd-4bda-8d63-6c279e32f3ff", 8, true);
            locations[83] = new Location(83, "1b238115-d430-4b01-a25a-230b4482a9d5", 8, true);
            locations[84] = new Location(84, "1b238115-d430-4b01-a25a-230b4482a9d5", 8, false);
            locations[85] = new Location(85, "1902f76a-4569-464d-9c93-4a1a053d24dd", 8, true);
            // GUIDs are not always paired. The GUIDs at 90, 101, 112 and 123 each appear only
            // once, with true, and have no closing false entry.
            locations[86] = new Location(86, "e840a820-9104-41cf-adfe-9cc9ce75701f", 8, true);
            locations[87] = new Location(87, "a6f60956-9ca8-4206-bcbf-a14ed0ad1a81", 8, true);
            locations[88] = new Location(88, "804fe3ba-94f2-4711-b748-77f867c08967", 8, true);
            locations[89] = new Location(89, "804fe3ba-94f2-4711-b748-77f867c08967", 8, false);
            locations[90] = new Location(90, "0b63c4be-2c4f-4e35-a2fb-bc4badb7d18a", 8, true);
            locations[91] = new Location(91, "fdc91f74-e39c-4323-a44d-b9d15b6b3494", 8, true);
            // Indices 92 to 95 carry 10 and form two pairs, 92 with 93 and 94 with 95. Only 94 and
            // 95 are used by __progressLocation10.
            locations[92] = new Location(92, "00000000-0000-0000-0000-000000000000", 10, true);
            locations[93] = new Location(93, "00000000-0000-0000-0000-000000000000", 10, false);
            locations[94] = new Location(94, "0c0fa36d-7505-4426-935b-32458d2b7ad2", 10, true);
            locations[95] = new Location(95, "0c0fa36d-7505-4426-935b-32458d2b7ad2", 10, false);
            locations[96] = new Location(96, "fdc91f74-e39c-4323-a44d-b9d15b6b3494", 8, false);
            locations[97] = new Location(97, "a6f60956-9ca8-4206-bcbf-a14ed0ad1a81", 8, false);
            locations[98] = new Location(98, "594242e5-e0ad-4c18-96f4-7a1479cca284", 8, true);
            locations[99] = new Location(99, "a2e7d943-5ab7-49cf-b0c0-6bed13a84865", 8, true);
            locations[100] = new Location(100, "a2e7d943-5ab7-49cf-b0c0-6bed13a84865", 8, false);
            locations[101] = new Location(101, "242e1bc6-951c-4dfc-b8dc-68237c6813b8", 8, true);
            locations[102] = new Location(102, "2d5cac62-64f3-422b-9890-9ed0665d450b", 8, true);
            locations[103] = new Location(103, "00000000-0000-0000-0000-000000000000", 11, true);
            locations[104] = new Location(104, "00000000-0000-0000-0000-000000000000", 11, false);
            locations[105] = new Location(105, "c28d5734-c937-4763-88e8-1418936b1da7", 11, true);
            locations[106] = new Location(106, "c28d5734-c937-4763-88e8-1418936b1da7", 11, false);
            locations[107] = new Location(107, "2d5cac62-64f3-422b-9890-9ed0665d450b", 8, false);
            locations[108] = new Location(108, "594242e5-e0ad-4c18-96f4-7a1479cca284", 8, false);
            locations[109] = new Location(109, "ed53c417-13b8-4a7d-a9bd-b58fbf019d6c", 8, true);
            locations[110] = new Location(110, "f169416b-27eb-4060-a3d0-21783b06bc13", 8, true);
            locations[111] = new Location(111, "f169416b-27eb-4060-a3d0-21783b06bc13", 8, false);
            locations[112] = new Location(112, "0f54e2eb-860a-4899-830f-6d757113f2f6", 8, true);
            locations[113] = new Location(113, "0beabc72-7a78-4a4b-9ad0-cf6f907fc6fc", 8, true);
            locations[114] = new Location(114, "00000000-0000-0000-0000-000000000000", 12, true);
            locations[115] = new Location(115, "00000000-0000-0000-0000-000000000000", 12, false);
            locations[116] = new Location(116, "04fb36f7-82e8-447f-8f6d-eac0a98efaee", 12, true);
            locations[117] = new Location(117, "04fb36f7-82e8-447f-8f6d-eac0a98efaee", 12, false);
            locations[118] = new Location(118, "0beabc72-7a78-4a4b-9ad0-cf6f907fc6fc", 8, false);
            locations[119] = new Location(119, "ed53c417-13b8-4a7d-a9bd-b58fbf019d6c", 8, false);
            locations[120] = new Location(120, "0548a633-2af3-4d25-a9f3-8ac78adf2a8a", 8, true);
            locations[121] = new Location(121, "cfb1b377-82bf-42cf-a60d-8aaea91927e1", 8, true);
            locations[122] = new Location(122, "cfb1b377-82bf-42cf-a60d-8aaea91927e1", 8, false);
            locations[123] = new Location(123, "fcb7c749-9d10-42fe-a65b-7d0ce163eb13", 8, true);
            locations[124] = new Location(124, "ad6e7308-bb45-40fe-a31a-966a78cbfe9f", 8, true);
            locations[125] = new Location(125, "00000000-0000-0000-0000-000000000000", 13, true);
            locations[126] = new Location(126, "00000000-0000-0000-0000-000000000000", 13, false);
            locations[127] = new Location(127, "83952ebd-c5e2-4654-97cd-0fd8779a8eb7", 13, true);
            locations[128] = new Location(128, "83952ebd-c5e2-4654-97cd-0fd8779a8eb7", 13, false);
            locations[129] = new Location(129, "ad6e7308-bb45-40fe-a31a-966a78cbfe9f", 8, false);
            locations[130] = new Location(130, "0548a633-2af3-4d25-a9f3-8ac78adf2a8a", 8, false);
            locations[131] = new Location(131, "e840a820-9104-41cf-adfe-9cc9ce75701f", 8, false);
            locations[132] = new Location(132, "1902f76a-4569-464d-9c93-4a1a053d24dd", 8, false);
            locations[133] = new Location(133, "f2168143-224c-4c6a-8211-35d85ae40154", 8, true);
            locations[134] = new Location(134, "f2168143-224c-4c6a-8211-35d85ae40154", 8, false);
            locations[135] = new Location(135, "9d32d616-05cd-4bda-8d63-6c279e32f3ff", 8, false);
            locations[136] = new Location(136, "800592ef-c3b8-42e3-8363-17bef539ab61", 8, true);
            locations[137] = new Location(137, "00000000-0000-0000-0000-000000000000", 14, true);
            locations[138] = new Location(138, "00000000-0000-0000-0000-000000000000", 14, false);
            locations[139] = new Location(139, "03fc4724-71dc-42e3-aa15-6327a91e4ac4", 14, true);
            locations[140] = new Location(140, "03fc4724-71dc-42e3-aa15-6327a91e4ac4", 14, false);
            locations[141] = new Location(141, "7a413521-e4b7-4696-8a6e-05104f82f70e", 14, true);
            locations[142] = new Location(142, "7a413521-e4b7-4696-8a6e-05104f82f70e", 14, false);
            locations[143] = new Location(143, "800592ef-c3b8-42e3-8363-17bef539ab61", 8, false);
            // A new group with integer 15 starts here and closes at 167. It encloses the entries
            // carrying 16 (148 to 155) and 17 (158 to 163).
            locations[144] = new Location(144, "143290f0-0bdf-4145-bb25-c24a58b29cf5", 15, true);
            locations[145] = new Location(145, "6206dc63-25c2-4946-8a71-880a20d3335d", 15, true);
            locations[146] = new Location(146, "6206dc63-25c2-4946-8a71-880a20d3335d", 15, false);
            locations[147] = new Location(147, "67ede5b2-856d-4f4a-931f-dc833602528c", 15, true);
            locations[148] = new Location(148, "00000000-0000-0000-0000-000000000000", 16, true);
            locations[149] = new Location(149, "ed4a5473-e732-446d-abd5-a063986a2b18", 16, true);
            locations[150] = new Location(150, "e8a5bb81-c9fb-4aa8-a6f1-4d6316cfad73", 16, true);
            locations[151] = new Location(151, "e8a5bb81-c9fb-4aa8-a6f1-4d6316cfad73", 16, false);
            locations[152] = new Location(152, "00000000-0000-0000-0000-000000000000", 16, false);
            locations[153] = new Location(153, "d7e6b02b-886c-45b7-8209-0cda322e0b22", 16, true);
            locations[154] = new Location(154, "d7e6b02b-886c-45b7-8209-0cda322e0b22", 16, false);
            locations[155] = new Location(155, "ed4a5473-e732-446d-abd5-a063986a2b18", 16, false);
            locations[156] = new Location(156, "67ede5b2-856d-4f4a-931f-dc833602528c", 15, false);
            locations[157] = new Location(157, "18ffb599-aecc-43e9-817e-534ed5cc3a05", 15, true);
            locations[158] = new Location(158, "00000000-0000-0000-0000-000000000000", 17, true);
            locations[159] = new Location(159, "00000000-0000-0000-0000-000000000000", 17, false);
            locations[160] = new Location(160, "df558336-e53e-4d47-b4d7-4b890c9c5d37", 17, true);
            locations[161] = new Location(161, "df558336-e53e-4d47-b4d7-4b890c9c5d37", 17, false);
            locations[162] = new Location(162, "98a185dc-da39-4712-9e13-8f43e96e5547", 17, true);
            locations[163] = new Location(163, "98a185dc-da39-4712-9e13-8f43e96e5547", 17, false);
            locations[164] = new Location(164, "18ffb599-aecc-43e9-817e-534ed5cc3a05", 15, false);
            locations[165] = new Location(165, "02b6bd1b-f0c1-4a8a-97e9-946300eb241c", 15, true);
            locations[166] = new Location(166, "02b6bd1b-f0c1-4a8a-97e9-946300eb241c", 15, false);
            locations[167] = new Location(167, "143290f0-0bdf-4145-bb25-c24a58b29cf5", 15, false);
            // The single pair at 168 and 169 is the only pair with integer 18, and
            // __progressLocation18 refers to just these two positions.
            locations[168] = new Location(168, "bc335fb4-11e0-4822-b04d-5c38f0b0ffdf", 18, true);
            locations[169] = new Location(169, "bc335fb4-11e0-4822-b04d-5c38f0b0ffdf", 18, false);
            locations[170] = new Location(170, "72b25ba4-3f9f-43ef-849a-c72a97542ee9", 5, false);
            locations[171] = new Location(171, "1c60eeb2-7a44-4e14-ae00-0cfbd765cc98", 5, true);
            locations[172] = new Location(172, "00000000-0000-0000-0000-000000000000", 19, true);
            locations[173] = new Location(173, "00000000-0000-0000-0000-000000000000", 19, false);
            locations[174] = new Location(174, "5290ac68-3738-4652-befd-3f50446f1f5b", 19, true);
            locations[175] = new Location(175, "5290ac68-3738-4652-befd-3f50446f1f5b", 19, false);
            locations[176] = new Location(176, "dccecec0-194e-4cce-8a9f-644e779360e2", 19, true);
            locations[177] = new Location(177, "dccecec0-194e-4cce-8a9f-644e779360e2", 19, false);
            locations[178] = new Location(178, "5b7231ec-2744-4d4a-b7e7-831d0246ecf7", 19, true);
            locations[179] = new Location(179, "5b7231ec-2744-4d4a-b7e7-831d0246ecf7", 19, false);
            locations[180] = new Location(180, "599ae4dc-f55b-4577-ab00-dccb0e00d512", 19, true);
            locations[181] = new Location(181, "599ae4dc-f55b-4577-ab00-dccb0e00d512", 19, false);
            locations[182] = new Location(182, "5aed2ad8-b601-4133-94ac-0de2cef29d39", 20, true);
            locations[183] = new Location(183, "5aed2ad8-b601-4133-94ac-0de2cef29d39", 20, false);
            locations[184] = new Location(184, "1c60eeb2-7a44-4e14-ae00-0cfbd765cc98", 5, false);
            locations[185] = new Location(185, "84738ce8-568a-4754-8b57-7cd1388315d1", 5, true);
            locations[186] = new Location(186, "00000000-0000-0000-0000-000000000000", 21, true);
            locations[187] = new Location(187, "00000000-0000-0000-0000-000000000000", 21, false);
            locations[188] = new Location(188, "812ba0c8-409b-485a-b57f-4558cbbf3192", 21, true);
            locations[189] = new Location(189, "812ba0c8-409b-485a-b57f-4558cbbf3192", 21, false);
            locations[190] = new Location(190, "2265ebcb-ef97-434e-9a8a-caf348d0f53c", 21, true);
            locations[191] = new Location(191, "2265ebcb-ef97-434e-9a8a-caf348d0f53c", 21, false);
            locations[192] = new Location(192, "84738ce8-568a-4754-8b57-7cd1388315d1", 5, false);
            // The group with integer 22 opens at 193 and closes at 214. The entries at 199, 200,
            // 205, 206, 211 and 212 appear only once, with true, between inner pairs.
            locations[193] = new Location(193, "5a8d8fb2-eec4-4586-88e9-cc8ef55b01ed", 22, true);
            locations[194] = new Location(194, "df527b22-1bdc-4aeb-b418-42d4950705d8", 22, true);
            locations[195] = new Location(195, "df527b22-1bdc-4aeb-b418-42d4950705d8", 22, false);
            locations[196] = new Location(196, "6ef6372e-ba6c-41e5-a3ff-eb8e60d28586", 22, true);
            locations[197] = new Location(197, "6ef6372e-ba6c-41e5-a3ff-eb8e60d28586", 22, false);
            locations[198] = new Location(198, "67965ca9-87ac-4cd9-ab0f-52362ad887c7", 22, true);
            locations[199] = new Location(199, "eb37aa35-0811-44fe-a20f-201c19efb9fb", 22, true);
            locations[200] = new Location(200, "a0843bd7-9638-4542-af5e-4cfa0364b15f", 22, true);
            locations[201] = new Location(201, "67965ca9-87ac-4cd9-ab0f-52362ad887c7", 22, false);
            locations[202] = new Location(202, "13df72b9-267f-4aa1-a976-71e4440b6eae", 22, true);
            locations[203] = new Location(203, "13df72b9-267f-4aa1-a976-71e4440b6eae", 22, false);
            locations[204] = new Location(204, "8c2a3591-498f-46dc-bddf-3ab37e0946aa", 22, true);
            locations[205] = new Location(205, "0c715c29-847a-439a-b8a6-aec08b07614e", 22, true);
            locations[206] = new Location(206, "432e3bbe-885f-4bb3-8a3e-fe25b6e42b3d", 22, true);
            locations[207] = new Location(207, "8c2a3591-498f-46dc-bddf-3ab37e0946aa", 22, false);
            locations[208] = new Location(208, "0753bed7-02bf-481b-a233-7604211b735b", 22, true);
            locations[209] = new Location(209, "0753bed7-02bf-481b-a233-7604211b735b", 22, false);
            locations[210] = new Location(210, "fa3798ca-f0d6-4193-bc8f-bd3b79318851", 22, true);
            locations[211] = new Location(211, "eb33e4ee-ef7d-4ccf-a02d-d7ce2e72b0c2", 22, true);
            locations[212] = new Location(212, "88cee11e-775f-4079-9824-e083c4e88d98", 22, true);
            locations[213] = new Location(213, "fa3798ca-f0d6-4193-bc8f-bd3b79318851", 22, false);
            locations[214] = new Location(214, "5a8d8fb2-eec4-4586-88e9-cc8ef55b01ed", 22, false);
            locations[215] = new Location(215, "6ee4ca7c-5269-4626-b055-4a8a6e1d1914", 23, true);
            locations[216] = new Location(216, "e41029be-c55b-4d80-89c4-d60f36351ff7", 23, true);
            locations[217] = new Location(217, "00000000-0000-0000-0000-000000000000", 24, true);
            locations[218] = new Location(218, "00000000-0000-0000-0000-000000000000", 24, false);
            locations[219] = new Location(219, "5dbfdc28-e7dc-4fc8-aaee-1b05cbcf9aa4", 24, true);
            locations[220] = new Location(220, "5dbfdc28-e7dc-4fc8-aaee-1b05cbcf9aa4", 24, false);
            locations[221] = new Location(221, "1aeea12c-468e-4578-844f-9dfcd7d28999", 24, true);
            locations[222] = new Location(222, "00000000-0000-0000-0000-000000000000", 25, true);
            locations[223] = new Location(223, "37b4c516-5b83-4dd2-8a66-f293c8286887", 25, true);
            locations[224] = new Location(224, "37b4c516-5b83-4dd2-8a66-f293c8286887", 25, false);
            locations[225] = new Location(225, "9de0e9f6-0089-446d-803d-a88e83406c1e", 26, true);
            locations[226] = new Location(226, "00bb6726-a37d-4d96-999c-a362462b7b82", 26, true);
            locations[227] = new Location(227, "a9b6a05b-4f80-4aad-89db-cdf0b9a2935d", 26, true);
            locations[228] = new Location(228, "00bb6726-a37d-4d96-999c-a362462b7b82", 26, false);
            locations[229] = new Location(229, "9de0e9f6-0089-446d-803d-a88e83406c1e", 26, false);
            locations[230] = new Location(230, "1aeea12c-468e-4578-844f-9dfcd7d28999", 24, false);
            locations[231] = new Location(231, "e41029be-c55b-4d80-89c4-d60f36351ff7", 23, false);
            locations[232] = new Location(232, "73955040-9355-481e-b223-cff1d960ef39", 23, true);
            locations[233] = new Location(233, "6ee4ca7c-5269-4626-b055-4a8a6e1d1914", 23, false);
            // The block from 234 to 256 and the block from 257 to 279 have the same shape. Each
            // entry in the second block sits 23 positions later than its match in the first and
            // carries an integer 4 higher. For example, 234 with 27 matches 257 with 31, and 250
            // with 30 matches 273 with 34.
            locations[234] = new Location(234, "2af4b8b1-1e0f-404c-a7e9-461e362de1ac", 27, true);
            locations[235] = new Location(235, "5b5bc1d9-7c1d-4e0c-87f8-dfaadc797400", 27, true);
            locations[236] = new Location(236, "00000000-0000-0000-0000-000000000000", 27, true);
            locations[237] = new Location(237, "00000000-0000-0000-0000-000000000000", 27, false);
            locations[238] = new Location(238, "5b5bc1d9-7c1d-4e0c-87f8-dfaadc797400", 27, false);
            locations[239] = new Location(239, "a27c8d44-7900-4471-9573-a60267f19637", 27, true);
            locations[240] = new Location(240, "00000000-0000-0000-0000-000000000000", 28, true);
            locations[241] = new Location(241, "00000000-0000-0000-0000-000000000000", 28, false);
            locations[242] = new Location(242, "16e8bfc9-0e3f-4e6d-aa38-627e81fd2a5d", 28, true);
            locations[243] = new Location(243, "16e8bfc9-0e3f-4e6d-aa38-627e81fd2a5d", 28, false);
            locations[244] = new Location(244, "21b863c7-28fa-4175-a120-fb396fb07951", 28, true);
            locations[245] = new Location(245, "00000000-0000-0000-0000-000000000000", 29, true);
            locations[246] = new Location(246, "958df78d-b98f-48ca-87da-5ef73caa0126", 29, true);
            locations[247] = new Location(247, "958df78d-b98f-48ca-87da-5ef73caa0126", 29, false);
            locations[248] = new Location(248, "cc41065d-0235-4fa4-a363-63f89708b156", 30, true);
            locations[249] = new Location(249, "0537ab83-7c6f-4ea4-8bbb-95c8b704e7d1", 30, true);
            locations[250] = new Location(250, "556f4d8d-aa78-45e2-beee-8b1ba559eed7", 30, true);
            locations[251] = new Location(251, "0537ab83-7c6f-4ea4-8bbb-95c8b704e7d1", 30, false);
            locations[252] = new Location(252, "cc41065d-0235-4fa4-a363-63f89708b156", 30, false);
            locations[253] = new Location(253, "21b863c7-28fa-4175-a120-fb396fb07951", 28, false);
            locations[254] = new Location(254, "a27c8d44-7900-4471-9573-a60267f19637", 27, false);
            locations[255] = new Location(255, "de36094a-e115-409a-8323-2d7efd7f02d5", 27, true);
            locations[256] = new Location(256, "2af4b8b1-1e0f-404c-a7e9-461e362de1ac", 27, false);
            locations[257] = new Location(257, "aa0a6498-e918-4dba-af66-c2d3282483e9", 31, true);
            locations[258] = new Location(258, "b9491e94-c956-4a8d-93fa-6cfe7b0d10a6", 31, true);
            locations[259] = new Location(259, "00000000-0000-0000-0000-000000000000", 31, true);
            locations[260] = new Location(260, "00000000-0000-0000-0000-000000000000", 31, false);
            locations[261] = new Location(261, "b9491e94-c956-4a8d-93fa-6cfe7b0d10a6", 31, false);
            locations[262] = new Location(262, "69c641c8-6b41-4f50-9531-a981edefa77a", 31, true);
            locations[263] = new Location(263, "00000000-0000-0000-0000-000000000000", 32, true);
            locations[264] = new Location(264, "00000000-0000-0000-0000-000000000000", 32, false);
            locations[265] = new Location(265, "6e843c98-0adb-42ac-a2a7-7aa854f98a94", 32, true);
            locations[266] = new Location(266, "6e843c98-0adb-42ac-a2a7-7aa854f98a94", 32, false);
            locations[267] = new Location(267, "4e72146e-aa07-4d08-b40a-947e93326c9e", 32, true);
            locations[268] = new Location(268, "00000000-0000-0000-0000-000000000000", 33, true);
            locations[269] = new Location(269, "8475352f-f0b8-417f-9510-6527c2fe55a7", 33, true);
            locations[270] = new Location(270, "8475352f-f0b8-417f-9510-6527c2fe55a7", 33, false);
            locations[271] = new Location(271, "8cb36e0f-20aa-456e-9c7c-70864639c70b", 34, true);
            locations[272] = new Location(272, "d827dcc0-51a4-4be8-91ad-5b5b26869f58", 34, true);
            locations[273] = new Location(273, "23db2d99-b5cd-4ff7-b904-4105b4888a5f", 34, true);
            locations[274] = new Location(274, "d827dcc0-51a4-4be8-91ad-5b5b26869f58", 34, false);
            locations[275] = new Location(275, "8cb36e0f-20aa-456e-9c7c-70864639c70b", 34, false);
            locations[276] = new Location(276, "4e72146e-aa07-4d08-b40a-947e93326c9e", 32, false);
            locations[277] = new Location(277, "69c641c8-6b41-4f50-9531-a981edefa77a", 31, false);
            locations[278] = new Location(278, "bb700a27-91cd-4d0a-b2b4-e856b23b8db7", 31, true);
            locations[279] = new Location(279, "aa0a6498-e918-4dba-af66-c2d3282483e9", 31, false);
            // Index 280 closes the pair opened at 41. Indices 281 to 284 then form one more group
            // with integer 1, with 282 and 283 nested inside 281 and 284.
            locations[280] = new Location(280, "8fdf2e1f-700b-41fe-b0cf-043947649aef", 1, false);
            locations[281] = new Location(281, "a8c3b02b-a174-4c86-96bd-8fe2352b4355", 1, true);
            locations[282] = new Location(282, "662ea590-086d-4ac5-be56-b09d81334780", 1, true);
            locations[283] = new Location(283, "662ea590-086d-4ac5-be56-b09d81334780", 1, false);
            locations[284] = new Location(284, "a8c3b02b-a174-4c86-96bd-8fe2352b4355", 1, false);
            // The last entry repeats index 0's GUID string and integer 1, with the flag false
            // instead of true. __progressLocation0 below points at this position.
            locations[285] = new Location(285, "00000000-0000-0000-0000-000000000000", 1, false);
            // After this line the location table is complete, and every entry from 0 to 285 is
            // non-null.
            __eventLocations = locations;
            // Thirty-three event descriptors. Each ORs exactly one of Start or End with one or two
            // activity kinds, and no entry combines Start with End.
            EventData[] eventData = new EventData[33];
            // Body brackets the table: Start | Body is at position 0 and End | Body is the last
            // entry, at 32.
            eventData[0] = new EventData(Operation.Start | Operation.Body);
            eventData[1] = new EventData(Operation.Start | Operation.Receive);
            // Terminate, Suspend, Throw, Exec and Compensate appear only with Start. The other
            // fourteen kinds each have both a Start and an End entry, so 14 × 2 + 5 = 33.
            eventData[2] = new EventData(Operation.Start | Operation.Terminate);
            eventData[3] = new EventData(Operation.End | Operation.Receive);
            eventData[4] = new EventData(Operation.Start | Operation.Suspend);
            eventData[5] = new EventData(Operation.Start | Operation.Decide);
            eventData[6] = new EventData(Operation.Start | Operation.Throw);
            eventData[7] = new EventData(Operation.End | Operation.Decide);
            eventData[8] = new EventData(Operation.Start | Operation.Expression);
            eventData[9] = new EventData(Operation.Start | Operation.Construct);
            eventData[10] = new EventData(Operation.Start | Operation.Exec);
            eventData[11] = new EventData(Operation.End | Operation.Construct);
            eventData[12] = new EventData(Operation.Start | Operation.Call);
            eventData[13] = new EventData(Operation.End | Operation.Call);
            // Receive | Listen is a separate three-flag combination, distinct from plain Receive
            // at 1 and 3 and plain Listen at 27 and 28. Its End counterpart is at 18.
            eventData[14] = new EventData(Operation.Start | Operation.Receive | Operation.Listen);
            eventData[15] = new EventData(Operation.Start | Operation.MessageAssignment);
            eventData[16] = new EventData(Operation.Start | Operation.Compensate);
            eventData[17] = new EventData(Operation.End | Operation.MessageAssignment);
            eventData[18] = new EventData(Operation.End | Operation.Receive | Operation.Listen);
            eventData[19] = new EventData(Operation.Start | Operation.Send);
            eventData[20] = new EventData(Operation.End | Operation.Send);
            // Start | Loop at 21 and End | Loop at 24 surround the DecisionBranch pair at 22 and
            // 23, so positions here follow nesting as well as kind.
            eventData[21] = new EventData(Operation.Start | Operation.Loop);
            eventData[22] = new EventData(Operation.Start | Operation.DecisionBranch);
            eventData[23] = new EventData(Operation.End | Operation.DecisionBranch);
            eventData[24] = new EventData(Operation.End | Operation.Loop);
            eventData[25] = new EventData(Operation.Start | Operation.Scope);
            eventData[26] = new EventData(Operation.End | Operation.Scope);
            eventData[27] = new EventData(Operation.Start | Operation.Listen);
            eventData[28] = new EventData(Operation.End | Operation.Listen);
            eventData[29] = new EventData(Operation.End | Operation.Expression);
            eventData[30] = new EventData(Operation.Start | Operation.Transform);
            eventData[31] = new EventData(Operation.End | Operation.Transform);
            eventData[32] = new EventData(Operation.End | Operation.Body);
            // Like the location table, this array is filled entirely before it is published.
            __eventData = eventData;
            // This array is sized rather than written as an initializer. A new int[5] starts as
            // all zeros, so only slots 3 and 4 are written, which gives {0, 0, 0, 285, 285}.
            int[] progressLocation0 = new int[5];
            progressLocation0[3] = 285;
            progressLocation0[4] = 285;
            // The array is stored in its own static field here and stored again as slot 0 of the
            // jagged array near the end of this constructor.
            __progressLocation0 = progressLocation0;
            // 76 values, and each one is the position of an entry carrying integer 1: 0, 1, 6, 7,
            // 12 to 41, and 280 to 285. Values sometimes step back, as in 20, 14, 21 or 27, 13,
            // 28. Each step back lands on the opener of a pair that encloses the entries just
            // listed, since 14 opens the span that closes at 27 and 13 opens the span that closes
            // at 40.
            __progressLocation1 = new int[] {
                    0,
                    0,
                    1,
                    1,
                    1,
                    6,
                    7,
                    7,
                    7,
                    12,
                    13,
                    13,
                    14,
                    14,
                    15,
                    15,
                    16,
                    17,
                    17,
                    17,
                    18,
                    19,
                    19,
                    20,
                    14,
                    21,
                    21,
                    22,
                    23,
                    23,
                    23,
                    24,
                    25,
                    25,
                    26,
                    27,
                    13,
                    28,
                    28,
                    29,
                    29,
                    30,
                    31,
                    31,
                    31,
                    32,
                    33,
                    33,
                    34,
                    28,
                    35,
                    35,
                    35,
                    36,
                    37,
                    37,
                    38,
                    39,
                    40,
                    41,
                    41,
                    41,
                    280,
                    281,
                    281,
                    281,
                    282,
                    283,
                    281,
                    281,
                    281,
                    284,
                    285,
                    285,
                    285,
                    285};
            // 26 values: thirteen 3s followed by thirteen 4s. Locations 3 and 4 are the true and
            // false entries of one GUID, both carrying integer 2.
            __progressLocation2 = new int[] {
                    3,
                    3,
                    3,
                    3,
                    3,
                    3,
                    3,
                    3,
                    3,
                    3,
                    3,
                    3,
                    3,
                    4,
                    4,
                    4,
                    4,
                    4,
                    4,
                    4,
                    4,
                    4,
                    4,
                    4,
                    4,
                    4};
            // Worked trace: progressLocations[3] is this array, {10, 10, 10, 10, 11, 11, 11, 11}.
            // Slot 4 holds 11, and locations[11] is the false entry whose GUID opened at 10 with
            // integer 3.
            __progressLocation3 = new int[] {
                    10,
                    10,
                    10,
                    10,
                    11,
                    11,
                    11,
                    11};
            // Seven values, {43, 43, 44, 44, 44, 44, 44}. They use only the pair 43 and 44, both
            // carrying integer 4.
            __progressLocation4 = new int[] {
                    43,
                    43,
                    44,
                    44,
                    44,
                    44,
                    44};
            // 36 values. The final value is 44, which carries integer 4, not 5, so it falls
            // outside this array's own group. The array for group 22 also ends with 44.
            __progressLocation5 = new int[] {
                    45,
                    45,
                    46,
                    46,
                    47,
                    48,
                    49,
                    49,
                    49,
                    56,
                    57,
                    57,
                    46,
                    58,
                    59,
                    46,
                    60,
                    45,
                    61,
                    61,
                    61,
                    65,
                    66,
                    67,
                    67,
                    67,
                    170,
                    171,
                    171,
                    171,
                    184,
                    185,
                    185,
                    185,
                    192,
                    44};
            // Twelve values in the shape a, a, a, a, a+1, b, b, b, then four of the closing
            // position: 52 with 53 and 54 with 55. The arrays for groups 21, 24, 28 and 32 have
            // the same twelve-slot shape.
            __progressLocation6 = new int[] {
                    52,
                    52,
                    52,
                    52,
                    53,
                    54,
                    54,
                    54,
                    55,
                    55,
                    55,
                    55};
            // Ten values: six 63s, then four 64s, the true and false entries of the one pair with
            // integer 7.
            __progressLocation7 = new int[] {
                    63,
                    63,
                    63,
                    63,
                    63,
                    63,
                    64,
                    64,
                    64,
                    64};
            // The longest array, with 109 values, for the group with integer 8. It starts with ten
            // 70s and ends with four 143s, which closes the pair opened at 136. It steps back to
            // an enclosing opener several times, for example to 87 after 90 and to 86 after 97.
            __progressLocation8 = new int[] {
                    70,
                    70,
                    70,
                    70,
                    70,
                    70,
                    70,
                    70,
                    70,
                    70,
                    81,
                    82,
                    82,
                    82,
                    83,
                    83,
                    84,
                    84,
                    85,
                    85,
                    86,
                    86,
                    87,
                    87,
                    88,
                    88,
                    89,
                    90,
                    90,
                    87,
                    91,
                    91,
                    91,
                    96,
                    97,
                    86,
                    86,
                    86,
                    98,
                    98,
                    99,
                    99,
                    100,
                    101,
                    101,
                    98,
                    102,
                    102,
                    102,
                    107,
                    108,
                    108,
                    108,
                    108,
                    109,
                    109,
                    110,
                    110,
                    111,
                    112,
                    112,
                    109,
                    113,
                    113,
                    113,
                    118,
                    119,
                    119,
                    119,
                    119,
                    120,
                    120,
                    121,
                    121,
                    122,
                    123,
                    123,
                    120,
                    124,
                    124,
                    124,
                    129,
                    130,
                    130,
                    130,
                    130,
                    131,
                    85,
                    85,
                    85,
                    85,
                    85,
                    85,
                    85,
                    85,
                    132,
                    133,
                    133,
                    134,
                    135,
                    135,
                    135,
                    136,
                    136,
                    136,
                    143,
                    143,
                    143,
                    143};
            // 26 values for group 9. It returns to 73 after 75, and 73 opens the span that closes
            // at 78 and holds the pair 74 and 75.
            __progressLocation9 = new int[] {
                    73,
                    73,
                    73,
                    73,
                    74,
                    74,
                    75,
                    75,
                    75,
                    75,
                    73,
                    76,
                    76,
                    77,
                    77,
                    77,
                    77,
                    78,
                    79,
                    79,
                    80,
                    80,
                    80,
                    80,
                    80,
                    80};
            // 28 values: eleven 94s, then seventeen 95s. Only the pair 94 and 95 from group 10 is
            // used.
            __progressLocation10 = new int[] {
                    94,
                    94,
                    94,
                    94,
                    94,
                    94,
                    94,
                    94,
                    94,
                    94,
                    94,
                    95,
                    95,
                    95,
                    95,
                    95,
                    95,
                    95,
                    95,
                    95,
                    95,
                    95,
                    95,
                    95,
                    95,
                    95,
                    95,
                    95};
            // 29 values: eleven 105s, then eighteen 106s, which is the one GUID pair with integer
            // 11.
            __progressLocation11 = new int[] {
                    105,
                    105,
                    105,
                    105,
                    105,
                    105,
                    105,
                    105,
                    105,
                    105,
                    105,
                    106,
                    106,
                    106,
                    106,
                    106,
                    106,
                    106,
                    106,
                    106,
                    106,
                    106,
                    106,
                    106,
                    106,
                    106,
                    106,
                    106,
                    106};
            // 29 values: nine 116s, then twenty 117s. The split differs from the array above,
            // although both have the same length.
            __progressLocation12 = new int[] {
                    116,
                    116,
                    116,
                    116,
                    116,
                    116,
                    116,
                    116,
                    116,
                    117,
                    117,
                    117,
                    117,
                    117,
                    117,
                    117,
                    117,
                    117,
                    117,
                    117,
                    117,
                    117,
                    117,
                    117,
                    117,
                    117,
                    117,
                    117,
                    117};
            // Sixteen values, eight each of 127 and 128, the GUID pair with integer 13.
            __progressLocation13 = new int[] {
                    127,
                    127,
                    127,
                    127,
                    127,
                    127,
                    127,
                    127,
                    128,
                    128,
                    128,
                    128,
                    128,
                    128,
                    128,
                    128};
            // Twenty values split 8, 5, 2, 5 across 139, 140, 141 and 142. The array for group 17
            // further down has the same split over 160 to 163.
            __progressLocation14 = new int[] {
                    139,
                    139,
                    139,
                    139,
                    139,
                    139,
                    139,
                    139,
                    140,
                    140,
                    140,
                    140,
                    140,
                    141,
                    141,
                    142,
                    142,
                    142,
                    142,
                    142};
            // Eighteen values for group 15. They move through 144 to 167 and skip the positions
            // that carry 16, 17 or 18, since those have their own arrays.
            __progressLocation15 = new int[] {
                    144,
                    144,
                    145,
                    145,
                    146,
                    147,
                    147,
                    147,
                    156,
                    157,
                    157,
                    157,
                    164,
                    165,
                    165,
                    166,
                    167,
                    167};
            // Twenty values for group 16. It returns to 149 after 151, and 149 opens the span that
            // closes at 155.
            __progressLocation16 = new int[] {
                    149,
                    149,
                    149,
                    150,
                    150,
                    151,
                    151,
                    151,
                    151,
                    151,
                    149,
                    153,
                    153,
                    154,
                    154,
                    154,
                    155,
                    155,
                    155,
                    155};
            // Same 8, 5, 2, 5 split as group 14, here over positions 160, 161, 162 and 163.
            __progressLocation17 = new int[] {
                    160,
                    160,
                    160,
                    160,
                    160,
                    160,
                    160,
                    160,
                    161,
                    161,
                    161,
                    161,
                    161,
                    162,
                    162,
                    163,
                    163,
                    163,
                    163,
                    163};
            // Four values over the single pair 168 and 169. The array for group 20 further down
            // has the same two-and-two shape over 182 and 183.
            __progressLocation18 = new int[] {
                    168,
                    168,
                    169,
                    169};
            // Twenty values over 174 to 181, four GUID pairs with integer 19 that follow one
            // another in order with no nesting.
            __progressLocation19 = new int[] {
                    174,
                    174,
                    174,
                    174,
                    174,
                    174,
                    175,
                    176,
                    176,
                    177,
                    178,
                    178,
                    179,
                    180,
                    180,
                    180,
                    181,
                    181,
                    181,
                    181};
            __progressLocation20 = new int[] {
                    182,
                    182,
                    183,
                    183};
            // Twelve values over the pairs 188/189 and 190/191, in the shared twelve-slot shape.
            __progressLocation21 = new int[] {
                    188,
                    188,
                    188,
                    188,
                    189,
                    190,
                    190,
                    190,
                    191,
                    191,
                    191,
                    191};
            // Forty values. It returns to 193 four times, after 195, 201, 207 and 213, and then
            // ends with 214, the close of 193, and finally 44.
            __progressLocation22 = new int[] {
                    193,
                    193,
                    194,
                    195,
                    193,
                    196,
                    197,
                    198,
                    198,
                    199,
                    199,
                    198,
                    200,
                    200,
                    201,
                    193,
                    202,
                    203,
                    204,
                    204,
                    205,
                    205,
                    204,
                    206,
                    206,
                    207,
                    193,
                    208,
                    209,
                    210,
                    210,
                    211,
                    211,
                    210,
                    212,
                    212,
                    213,
                    193,
                    214,
                    44};
            // Ten values for group 23. It jumps from 216 to 231 because 217 to 230 carry integers
            // 24 to 26.
            __progressLocation23 = new int[] {
                    215,
                    215,
                    216,
                    216,
                    216,
                    231,
                    232,
                    232,
                    233,
                    233};
            // Twelve values in the shared shape, with the second pair 221/230 spanning the nested
            // group 25 and 26 entries.
            __progressLocation24 = new int[] {
                    219,
                    219,
                    219,
                    219,
                    220,
                    221,
                    221,
                    221,
                    230,
                    230,
                    230,
                    230};
            // Eight values, four of 223 and four of 224. The arrays for groups 29 and 33 have this
            // same four-and-four shape.
            __progressLocation25 = new int[] {
                    223,
                    223,
                    223,
                    223,
                    224,
                    224,
                    224,
                    224};
            // Ten values for group 26: 225 encloses 226 to 228, with 227 appearing only with true.
            // Groups 30 and 34 use the same shape.
            __progressLocation26 = new int[] {
                    225,
                    225,
                    226,
                    226,
                    226,
                    227,
                    227,
                    228,
                    229,
                    229};
            // Sixteen values. Adding 23 to each value gives the array for group 31 exactly; for
            // example 234 becomes 257 and 256 becomes 279.
            __progressLocation27 = new int[] {
                    234,
                    234,
                    235,
                    235,
                    235,
                    235,
                    235,
                    238,
                    239,
                    239,
                    239,
                    254,
                    255,
                    255,
                    256,
                    256};
            // Adding 23 to each value gives the group 32 array: 242 becomes 265 and 253 becomes
            // 276.
            __progressLocation28 = new int[] {
                    242,
                    242,
                    242,
                    242,
                    243,
                    244,
                    244,
                    244,
                    253,
                    253,
                    253,
                    253};
            // Adding 23 gives the group 33 array, {269 ×4, 270 ×4}.
            __progressLocation29 = new int[] {
                    246,
                    246,
                    246,
                    246,
                    247,
                    247,
                    247,
                    247};
            // Adding 23 gives the group 34 array, with 248 to 252 becoming 271 to 275.
            __progressLocation30 = new int[] {
                    248,
                    248,
                    249,
                    249,
                    249,
                    250,
                    250,
                    251,
                    252,
                    252};
            // Matches group 27 shifted by 23 positions, so these two arrays have to be edited
            // together if both blocks change in the same way.
            __progressLocation31 = new int[] {
                    257,
                    257,
                    258,
                    258,
                    258,
                    258,
                    258,
                    261,
                    262,
                    262,
                    262,
                    277,
                    278,
                    278,
                    279,
                    279};
            // Matches group 28 shifted by 23 positions.
            __progressLocation32 = new int[] {
                    265,
                    265,
                    265,
                    265,
                    266,
                    267,
                    267,
                    267,
                    276,
                    276,
                    276,
                    276};
            // Matches group 29 shifted by 23 positions.
            __progressLocation33 = new int[] {
                    269,
                    269,
                    269,
                    269,
                    270,
                    270,
                    270,
                    270};
            // Matches group 30 shifted by 23 positions. This is the last array, and its index 34
            // is the highest integer used in the location table.
            __progressLocation34 = new int[] {
                    271,
                    271,
                    272,
                    272,
                    272,
                    273,
                    273,
                    274,
                    275,
                    275};
            // 35 slots, and slot N receives __progressLocationN. For example,
            // progressLocations[18][2] reads 169 from {168, 168, 169, 169}.
            int[][] progressLocations = new int[35][];
            // Arrays are reference types, so each slot refers to the same array object as its
            // static field. A change made through either one is seen through the other.
            progressLocations[0] = __progressLocation0;
            progressLocations[1] = __progressLocation1;
            progressLocations[2] = __progressLocation2;
            progressLocations[3] = __progressLocation3;
            progressLocations[4] = __progressLocation4;
            progressLocations[5] = __progressLocation5;
            progressLocations[6] = __progressLocation6;
            progressLocations[7] = __progressLocation7;
            progressLocations[8] = __progressLocation8;
            progressLocations[9] = __progressLocation9;
            progressLocations[10] = __progressLocation10;
            progressLocations[11] = __progressLocation11;
            progressLocations[12] = __progressLocation12;
            progressLocations[13] = __progressLocation13;
            progressLocations[14] = __progressLocation14;
            progressLocations[15] = __progressLocation15;
            progressLocations[16] = __progressLocation16;
            progressLocations[17] = __progressLocation17;
            progressLocations[18] = __progressLocation18;
            progressLocations[19] = __progressLocation19;
            progressLocations[20] = __progressLocation20;
            progressLocations[21] = __progressLocation21;
            progressLocations[22] = __progressLocation22;
            progressLocations[23] = __progressLocation23;
            progressLocations[24] = __progressLocation24;
            progressLocations[25] = __progressLocation25;
            progressLocations[26] = __progressLocation26;
            progressLocations[27] = __progressLocation27;
            progressLocations[28] = __progressLocation28;
            progressLocations[29] = __progressLocation29;
            progressLocations[30] = __progressLocation30;
            progressLocations[31] = __progressLocation31;
            progressLocations[32] = __progressLocation32;
            progressLocations[33] = __progressLocation33;
            progressLocations[34] = __progressLocation34;
            // After this line every slot from 0 to 34 is non-null.
            __progressLocations = progressLocations;
            // Eight cached objects, each wrapping a GUID parsed from its braced string form. new
            // Guid throws FormatException on a malformed string, and here that would surface as
            // TypeInitializationException.
            CachedObject[] locations1 = new CachedObject[8];
            locations1[0] = new CachedObject(new System.Guid("{7371212D-5E75-45F6-B765-90B9E1F83463}"));
            locations1[1] = new CachedObject(new System.Guid("{63C9B773-9790-47C1-AE36-E98F8450DCB1}"));
            locations1[2] = new CachedObject(new System.Guid("{89CCB1F6-721F-4A6D-8865-E128B9388A27}"));
            locations1[3] = new CachedObject(new System.Guid("{A20A7195-9D18-45F9-914E-AC8E3A5593D2}"));
            locations1[4] = new CachedObject(new System.Guid("{38E8CC83-1195-4D5E-ABE0-AEFDC800D263}"));
            locations1[5] = new CachedObject(new System.Guid("{9763279C-F2CB-4555-B71C-EBD1CE31584F}"));
            locations1[6] = new CachedObject(new System.Guid("{2687DCF4-8288-4AC4-8A7B-C34517AFD404}"));
            locations1[7] = new CachedObject(new System.Guid("{9B6DF683-616D-4002-82F0-9E85D93EDC88}"));
            // Assigned before CacheStaticState runs, like every other static table in this
            // constructor.
            _locations = locations1;
            // The call comes last and receives only _serviceId, so any static state it may read
            // from this type has already been assigned. Moving it earlier would run it while some
            // tables are still null.
            Microsoft.BizTalk.XLANGs.BTXEngine.BTXService.CacheStaticState(_serviceId);
        }
    }
}
