/*
 * Holds the fixed ids that managed code uses to match COM interfaces and classes on the native
 * side. They are string constants rather than Guid values so they can be passed straight to
 * attribute arguments, such as the [Guid] on the interop interfaces that use them. Many _UUID or
 * _GUID entries pair with a _CLSID entry of a related name. Most values are 36-character lowercase
 * hyphenated strings, but a few differ in case or carry braces, which matters whenever they are
 * compared as text.
 */
namespace TSSupport.GuidsDefinitions
{
    /// <summary>
    /// The class is static and holds only const fields, so the compiler copies each value into
    /// every assembly that references it; a changed value takes effect there only after those
    /// assemblies are rebuilt. A Guid-typed field could not be const, and attribute arguments must
    /// be compile-time constants, which is why the values are strings.
    /// </summary>
    public static class GUIDS
    {
        /// <summary>
        /// The value uses the 8-4-4-4-12 hex layout without braces, which Guid.Parse and new
        /// Guid(string) read directly and which a [Guid] attribute on an interface takes as is.
        /// </summary>
        public const string ITPOAdvancedOptionsDialog_UUID = "893530db-14be-47e4-86e4-d30d82c0fe17";
        public const string CTPOAdvancedDlgImpl_CLSID = "850eb2a7-c6a3-4af1-8ee1-7deafea4c74a";
        /// <summary>
        /// Each new entry needs a freshly generated GUID. Nothing in this class checks that two
        /// constants differ, so a repeat would make both names resolve to the same COM id.
        /// </summary>
        public const string ISettingsRepository_UUID = "a5ddbad0-2b69-48bf-b45b-96cd038e858c";
        public const string ITPOSettingsRepository_UUID = "4210aa49-db9a-4ed5-af14-b01d6f19bed2";
        public const string IElement_UUID = "38371c1f-7c11-4399-8018-729970928b75";
        public const string IColoredElement_UUID = "84b49147-425e-4660-8b93-d04901e67b79";
        public const string ILineElement_UUID = "a4e1cac4-f803-4779-8321-4c800a511829";
        public const string IColoredLineElement_UUID = "41db29b1-951c-42f6-90a4-b657764872a3";
        public const string IMarkerElement_UUID = "287d038a-5f9e-4746-a2c9-dab4b0e43870";
        public const string IBoxSettings_UUID = "a527a8d8-5006-49fd-8eb2-99e8e13aa488";
        public const string IPriceTool_UUID = "f732acc8-1a6f-48cf-843b-c1c298056d85";
        public const string IStickElement_UUID = "e61b36b5-9a30-449a-8ae6-e5a0602d7556";
        /// <summary>
        /// In this file's naming convention, a _UUID entry is followed by the _CLSID entry of its
        /// implementing class. Code that creates the object needs the class id, while code that
        /// asks the object for an interface needs the interface id. Swapping the two still compiles
        /// and fails only at run time.
        /// </summary>
        public const string ITPOAdvancedSettings_UUID = "4fb63b8a-29c7-43f9-8e59-2092391d1906";
        public const string CTPOAdvancedSettings_CLSID = "c000fea7-7992-48fd-8316-d5572726a5b6";
        public const string IMarketProfileSettings_UUID = "8c2c6ebd-31cb-4c11-8bbe-528a0be005bf";
        public const string CMarketProfileSettings_CLSID = "3fb44458-24b4-44ed-8911-25320115823f";
        public const string IGroupColumnSettings_UUID = "ef24ab03-7e44-4c57-826d-219197961f06";
        public const string ILettersSettings_UUID = "ee56caeb-6090-42d3-b7f1-44740f930cce";
        public const string CLettersSettings_CLSID = "d6745d33-0377-4f77-a33c-9a0b0a91a2e1";
        /// <summary>
        /// This value is bound to IBlocksSettings through its [Guid] attribute, the same way as the
        /// bars entry two constants further on.
        /// </summary>
        public const string IBlocksSettings_UUID = "1c99e311-29e6-4b2f-9538-01bc78b44f56";
        public const string CBlocksSettings_CLSID = "8a2ef0e0-a5e2-46bd-98d5-94fc3677d6c2";
        /// <summary>
        /// The [Guid] attribute on IBarsSettings in torlelio.interop reads this value, so it must
        /// stay equal to the interface id the native side exposes. Editing it breaks the import of
        /// that interface without any compile error.
        /// </summary>
        public const string IBarsSettings_UUID = "764b10bb-eb5e-4810-a25c-f23a99257453";
        public const string CBarsSettings_CLSID = "5cc46e83-786d-414a-bd30-add13638ee67";
        public const string IValueAreaSettings_UUID = "32a67b4e-104c-41e9-a52a-dc5129bf203a";
        public const string CValueAreaSettings_CLSID = "fd0d72f8-f768-4eec-9a50-a1933967816e";
        public const string IInitialBalanceRangeSettings_UUID = "e50ea934-9ddd-4017-9c04-583c91f87764";
        public const string CInitialBalanceRangeSettings_CLSID = "0db66d74-050f-4ef5-a4de-f94339af2618";
        /// <summary>
        /// This one interface id is followed by four numbered class ids, each with its own value.
        /// </summary>
        public const string IIBRExtensionSettings_UUID = "53e5444a-781e-4b4a-9c2d-132143d05927";
        public const string CIBRExtension1Settings_CLSID = "735887e5-4015-4433-b92c-824115854c49";
        public const string CIBRExtension2Settings_CLSID = "24ca176f-2531-4e25-bf2c-e7ee56dd2312";
        public const string CIBRExtension3Settings_CLSID = "6070c6be-b955-42ee-b890-9477b5e5aaec";
        public const string CIBRExtension4Settings_CLSID = "23d1dc28-bcdb-45bb-b03a-6168f7dde1a1";
        public const string IOpenCloseSettings_UUID = "42dd6b73-d926-4e48-8f79-d4107934bb45";
        public const string COpenSettings_CLSID = "61134f41-c7b5-40a8-bcbc-a62d480cf039";
        public const string CCloseSettings_CLSID = "fc73de67-ff13-417b-90ca-f270e7478705";
        public const string IMidpointSettings_UUID = "f10614c6-a876-4852-993c-c459ca4b2a9b";
        public const string CMidpointSettings_CLSID = "3af84685-614f-4166-93da-54f9f1042433";
        public const string IPOCSettings_UUID = "70500a1f-fcf0-41bf-b6ec-74c55bb581bb";
        public const string CPOCSettings_CLSID = "7e1eab87-3170-4045-909b-b331f4d66296";
        public const string IVolumeProfileSettings_UUID = "d6b8589a-2c30-4d93-9ef5-dc165f84cbb2";
        public const string CVolumeProfileSettings_CLSID = "886605f6-1fca-4a0a-9d24-2c2eb5dd75ac";
        public const string CValueAreaBoxSettings_CLSID = "e61aedb8-040c-4233-86e1-db845772bca3";
        public const string CValueAreaLeftBracketSettings_CLSID = "b28b39c5-e549-421f-8c17-89b54721d977";
        public const string CValueAreaRightBracketSettings_CLSID = "4d073efd-39c6-424b-8272-e5134d4201c6";
        public const string CValueAreaExtensionSettings_CLSID = "b9e60885-1914-46ff-bad2-d42cfcfb7705";
        public const string CValueAreaBackgroundSettings_CLSID = "6277bbf0-7ae2-4ff4-9828-706a89ee2da9";
        public const string CCountsSettings_CLSID = "8295ce45-1810-4af1-9f13-2a46c72779ad";
        public const string COpenRangeSettings_CLSID = "a6cc5770-06d5-43b4-aa23-75f2041868e9";
        /// <summary>
        /// These are not the same as the CIBRExtension{n}Settings entries earlier, despite the
        /// near-identical names. For example, CIBRExtension1Settings_CLSID and
        /// CIBR1ExtensionSettings_CLSID hold different values, so choose by exact name.
        /// </summary>
        public const string CIBR1ExtensionSettings_CLSID = "01f4116c-0e00-4dcf-8eb9-1f0e86e6ab57";
        public const string CIBR2ExtensionSettings_CLSID = "20047420-560e-470f-b4cf-790808711295";
        public const string CIBR3ExtensionSettings_CLSID = "ebc4a339-64c7-4911-9bae-d0d9d4dbb22b";
        public const string CIBR4ExtensionSettings_CLSID = "da0c306d-2e4e-45b8-a9ee-c228a2bf11d2";
        /// <summary>
        /// Each extension number has an Up and a Down variant with its own value, eight constants
        /// in all in this run.
        /// </summary>
        public const string CIBR1ExtensionUp_CLSID = "e8132dbc-bf58-45a8-b171-c2e8a805f471";
        public const string CIBR1ExtensionDown_CLSID = "4f4c4510-3d08-4780-9583-5c0bed314ac7";
        public const string CIBR2ExtensionUp_CLSID = "85f8cdc5-aacc-4191-9072-5c07ca8e84d5";
        public const string CIBR2ExtensionDown_CLSID = "a90ce739-990c-4a56-9ae6-1dc035c9402f";
        public const string CIBR3ExtensionUp_CLSID = "53bf2dff-e60d-4d60-a0dd-cdda3855c043";
        public const string CIBR3ExtensionDown_CLSID = "c349aaca-f5c9-4108-9583-0a1de225b213";
        public const string CIBR4ExtensionUp_CLSID = "444f616d-41b2-4630-9d0f-ed1d938a1990";
        public const string CIBR4ExtensionDown_CLSID = "6a5354a5-efcc-43b4-84cf-70b0ed49661b";
        public const string CInitialBalanceRangeExtension_CLSID = "699f2a0a-c5e6-4301-8b94-028b100f47fd";
        public const string COpenRangeExtension_CLSID = "d51e296e-1c66-4423-893d-4b2039993ec5";
        public const string CPOCMarker_CLSID = "2a165b63-26cb-4367-8c97-30fe37e46469";
        public const string CMidpointMarker_CLSID = "14556484-3cdb-4bed-9da4-89283223dea5";
        public const string COpenMarker_CLSID = "11702f12-da67-4798-8537-df8972c82c28";
        public const string CCloseMarker_CLSID = "ab5b5283-2021-4f49-a8a3-7604fe93a0e8";
        public const string CPOCExtension_CLSID = "69e43be3-bbbd-45c8-a5da-39e0102d37a0";
        public const string CMidpointExtension_CLSID = "c5500709-d0b5-41c3-9f3a-2c1f6316d26b";
        public const string CVolumeProfileVASettings_CLSID = "e482d9de-e070-449d-9501-65481f70a317";
        public const string CVolumeProfilePOCSettings_CLSID = "2438ba21-ce64-47d5-9181-08ef6c5767e1";
        public const string CLettersBackgroundSettings_CLSID = "6c61500d-b9d8-4f3f-8ce2-4600898815a1";
        public const string CBlocksBorderSettings_CLSID = "1f0ea298-e436-4002-b4e3-1200e846c6f5";
        public const string CBarsBorderSettings_CLSID = "0bacb7ff-44cb-488b-9cdb-fe14b57b02e0";
        public const string IValueElement_UUID = "a5ed958a-7071-4126-bd03-02eb3263a160";
        public const string CForcePriceIncrementElement_CLSID = "14572dbc-2080-474f-bec9-9169e8c9f0a5";
        public const string CVolumeProfileBorderSettings_CLSID = "6fe3c4c9-5054-4a6f-81f0-02f4aa7fd4a8";
        public const string ICASSettings_UUID = "c7c9595a-df4c-4e75-b57c-3e0179389b1f";
        public const string CCASSettings_CLSID = "edbe6825-8557-4054-a772-8a041a1b9de8";
        public const string IColoredValueElement_UUID = "d121d683-c794-45e8-8c33-485418b9f566";
        public const string IBigValueElement_UUID = "3f2f4418-04c2-4550-bced-6237190c12e6";
        public const string IWPFControlHostDlg_UUID = "c83312c5-1c08-436b-a318-c828a7fabca4";
        public const string CVPTextColorSettings_CLSID = "f8de4e88-ed6d-42fa-943a-55c562c376c6";
        public const string CPreferenceTradingDlgImpl_CLSID = "72e6e7d2-ae64-49e0-8061-70251863b751";
        public const string CAutoTradingDlgImpl_CLSID = "e3de7780-10e8-4a9a-bbb1-5f3b4396a08d";
        public const string IWPFDlg_UUID = "f3436dc7-aaaa-486f-99ab-484b3ae97117";
        public const string CAutoTradingActivateMessageDlg_CLSID = "61557abc-90f4-403c-9858-41704b961d82";
        public const string IMCPrefOnline_UUID = "61da6dbf-a3e9-4b43-ba25-fcbda43efdd7";
        public const string CPreferenceOnlineDlgImpl_CLSID = "ae652e26-a537-4ee6-a80a-3b9b5af9bad7";
        public const string CMCPrefOnline_CLSID = "e5a99248-d07a-42eb-b5e6-fe4f8444f82a";
        public const string CPreferenceOnlineWpfDlgImpl_CLSID = "99439d4f-2200-4adb-b107-eccf3e12e8bc";
        /// <summary>
        /// This value is in uppercase, unlike its neighbours. Guid parsing ignores case, so
        /// Guid.Parse of this string equals the Guid parsed from its lowercase form. An ordinal
        /// string comparison against Guid.ToString(), which produces lowercase, would not match, so
        /// compare parsed Guids.
        /// </summary>
        public const string CPreferenceDirectoriesDlgImpl_CLSID = "E265CDAF-09A3-44b6-92B6-900A267F1C3B";
        public const string CPreferencesDlg_CLSID = "ff987fc5-73db-4f09-88d4-5e1ec02ece7b";
        public const string CStrategyPropertiesDlg_CLSID = "0bada8a4-fa38-40ce-bfa6-51822d2ab7e9";
        public const string CErrorSwitchDataServerModeMessageDlg_CLSID = "703bfc0a-9285-43e8-aecf-d5a43b545075";
        public const string CMCAutorizationDlgImpl_CLSID = "4107b31a-7a1e-49fe-a1ca-128d01581f82";
        public const string CMCAboutDlgImpl_CLSID = "708d20f1-5ff3-4cd6-b630-3f8be3767360";
        public const string CMCLicenseManagerDlgImpl_CLSID = "17741234-7770-4c3c-b1b2-0e8165082918";
        public const string CMCNPADlgImpl_CLSID = "7a78e039-50be-42bd-b6e6-56c54a4f8ec3";
        public const string CMCSplashDlgImpl_CLSID = "1f8ff06f-f7f5-43c3-b223-32e675acf2fd";
        public const string CMCFormatObjectsDlgImpl_CLSID = "9554cb78-00dc-46b9-98b6-663f5c5a59f5";
        public const string CMCCheckForUpdatesDlgImpl_CLSID = "efb00f8a-ac58-4f33-919f-e5294daaf26b";
        /// <summary>
        /// From here the names switch to a _DEFINE_ prefix and a trailing underscore, but the
        /// values keep the same bare, brace-less format apart from the entries marked otherwise.
        /// </summary>
        public const string _DEFINE_ITradingCenter_UUID_ = "2bf81e9a-f2a1-4291-a35e-eedae6674abc";
        public const string _DEFINE_ITC_TradeInfo_UUID_ = "fb262102-5004-4459-8e8d-077a4635318c";
        public const string _DEFINE_ITC_OrderS_UUID_ = "4aea98ae-1b97-4500-a08f-5296fd3450d5";
        public const string _DEFINE_ITC_Order_UUID_ = "24bbccd8-8c45-497a-9b39-9e7812ca104a";
        public const string _DEFINE_ITC_StrategyOrder_UUID_ = "2f499da5-fa7c-4dc2-aa5d-86836a4a188e";
        public const string _DEFINE_ITC_StrategyInfo_UUID_ = "544724ea-ca53-4ea7-ba58-fe6154db6b50";
        public const string _DEFINE_ITC_Position_UUID_ = "ca73b8f1-e56e-4f31-91e9-f11ae6b44d05";
        public const string _DEFINE_ITC_OpenPositionS_UUID_ = "119569a0-c9ab-43ad-94ac-aefe1a8c079c";
        public const string _DEFINE_ITC_ListItemsChanged_UUID_ = "3bbf5b63-ae61-4adf-9e13-777f13261f41";
        public const string _DEFINE_ITC_Log_UUID_ = "88fa92eb-4022-44c9-a8ef-c9de24a44fa9";
        public const string _DEFINE_ITC_ItemsChanged_UUID_ = "30b60b75-df8f-4ea2-9db7-22ed52296f70";
        public const string _DEFINE_ITC_TradeManagement_UUID_ = "f9e91cbb-4532-4f13-a27f-2c038692f02d";
        public const string _DEFINE_ITC_LogItem_UUID_ = "f9475260-fa59-439b-89c1-9841b7d37011";
        public const string _DEFINE_ITC_Clearable_UUID_ = "5f1bc38c-922f-4e26-9e4a-2466f5c7708b";
        public const string _DEFINE_ITC_Serializable_UUID_ = "a9be6857-09fe-45aa-9f54-c81e562e33d0";
        public const string _DEFINE_ITC_ListLikeFilterContent_UUID_ = "d1b45565-c984-47ae-8d96-d6e70268f283";
        public const string _DEFINE_ITC_ListLikeFilter_UUID_ = "d9e2712d-1bc6-497f-aed4-6fb08047420b";
        public const string _DEFINE_ITC_DateIntervalFilter_UUID_ = "452a1641-1ff5-4450-9ab0-600324d4af74";
        /// <summary>
        /// This second date-interval filter id is also uppercase, so the same rule applies: compare
        /// it as a parsed Guid, not as a string.
        /// </summary>
        public const string _DEFINE_ITC_DateIntervalFilter2_UUID_ = "7D3405A4-3023-4AF3-A707-C0329726F3D4";
        public const string _DEFINE_ITC_LogFilter_UUID_ = "b92f5876-73e9-4660-889e-3686e2ff1e68";
        public const string _DEFINE_ITC_OrderSFilter_UUID_ = "d9660498-6c67-4710-9b01-4e8b53e601e8";
        public const string _DEFINE_ITC_PositionsFilter_UUID_ = "ea7e43b5-c8d0-4fd5-9c4d-037d40095327";
        /// <summary>
        /// This proxy class id is in bare form, while its _MODULE_ counterpart is braced. The two
        /// differ in format as well as value, so neither can stand in for the other.
        /// </summary>
        public const string _DEFINE_ATCenterProxy_CLSID_ = "5a52066d-f68b-4403-8234-ebe182daf71b";
        public const string _DEFINE_ITC_Log_CLSID_ = "4c77d72e-3e76-4766-a34f-9e430599e9b0";
        public const string _DEFINE_ITC_OrderS_CLSID_ = "20fd9029-0af6-4b5a-95ed-d9d26a0cc9c8";
        public const string _DEFINE_ITC_OpenPositionS_CLSID_ = "d4c5afa6-2127-4fa7-a7a1-9f14738ac0ad";
        public const string _DEFINE_ITC_LogList_CLSID_ = "c3f53e17-d4ee-476f-afcb-a63cb9214b00";
        public const string _DEFINE_ITC_OrderList_CLSID_ = "2557674a-0abb-40b7-9ec3-b8eda93929d1";
        public const string _DEFINE_ITC_OpenPositionList_CLSID_ = "3fad8131-d04d-43e9-bf6c-194134155d8d";
        public const string _DEFINE_ITC_ListLikeStringFilter_CLSID_ = "9ab0ec89-4760-4439-a6f0-4a07854ed351";
        public const string _DEFINE_ITC_ListLikeIntFilter_CLSID_ = "4feae94a-1df0-4721-b70b-14f9431d6c9a";
        public const string _DEFINE_ITC_ListLikeMaskFilter_CLSID_ = "46ed66f1-3c56-43fc-b27b-97f753ab3ebc";
        /// <summary>
        /// The value is wrapped in braces, making the string 38 characters rather than 36.
        /// Guid.Parse accepts both forms and yields the same Guid, but text comparison or
        /// concatenation must account for the two extra characters.
        /// </summary>
        public const string _DEFINE_ATCenterProxy_MODULE_CLSID_ = "{e90d258d-f0c7-4c0b-a7e5-85ab7a123153}";
        public const string _DEFINE_ITC_AccountItem_UUID_ = "521126e0-b6e1-46cb-9856-34b84bb35e9a";
        public const string _DEFINE_ITC_AccountList_UUID_ = "d22f720f-6a01-46b9-bfcb-f99f866d61ca";
        public const string _DEFINE_ITC_AccountList_CLSID_ = "8c554876-e9fc-4403-b844-e8b82f3be37c";
        public const string _DEFINE_ITC_ItemContent_UUID_ = "5350f8cf-c8f7-4e68-b196-92749d90b780";
        public const string _DEFINE_ITC_ManualTrading_UUID_ = "b03fc629-43e3-44a4-841f-4c4855326c2d";
        /// <summary>
        /// This name and the two after it carry no _UUID_ or _CLSID_ suffix, so a search by suffix
        /// misses them even though their values have the usual format.
        /// </summary>
        public const string _DEFINE_ITC_TradingProfile = "ecde67b6-7115-4798-8e2d-558cb2c18940";
        public const string _DEFINE_ITC_TradingProfileDataChange = "0f5527aa-8b9d-4cdd-aefc-566d8238e436";
        public const string _DEFINE_ITC_TradingProfileS = "16602c3c-cd3f-4c2e-82ff-47a37c7f7c81";
        public const string _DEFINE_ITC_TradingInfoContext_UUID_ = "d5464694-5950-429a-ab2f-41d5aa38ae13";
        public const string _DEFINE_ITC_ATMTrading_UUID_ = "410f6a18-d711-4c69-bf78-c18b07846d4e";
        /// <summary>
        /// This name also lacks an id-kind suffix, like the trading-profile entries just before it.
        /// </summary>
        public const string _DEFINE_ITC_ATMTradingDataChange = "7a6093f1-4323-447d-aa85-a5170fb896f5";
        public const string _DEFINE_ITC_ATMTradingContext_UUID_ = "a39d5107-3e37-4259-b648-3ed841e58e34";
        public const string _DEFINE_ITC_PauseAAState_UUID_ = "eaa629dc-bf77-415f-9af9-1758db322ca0";
        public const string _DEFINE_ITC_ManualTradingInfoA_UUID_ = "a8f77d11-bcb3-4244-bded-a13cceac27f4";
        public const string _DEFINE_ITC_ManualTradingInfoH_UUID_ = "3084f004-ca35-4e6d-8517-e033135de6d0";
        public const string _DEFINE_ITC_PositionH_UUID_ = "ec76f1b8-e7e5-4dfa-8709-4c8955cb425b";
        public const string _DEFINE_ITC_ManualTradingInfo_UUID_ = "a2e98ae5-86e9-4337-9d37-5413f27372b9";
        public const string _DEFINE_ITC_CommandsFactory_UUID_ = "e034e1b5-765d-4b3d-8a1f-28eeb0e0dc33";
        public const string _DEFINE_ITC_Command_UUID_ = "8a63df28-4f14-4295-929d-842ec45a1df8";
        public const string _DEFINE_ITC_CommandChanged_UUID_ = "5fc368b8-10c8-47ed-9803-1b52b90841f4";
        public const string _DEFINE_ITC_OrderPriceModifyCommand_UUID_ = "a6c17739-cc90-4526-8b23-c56df4876b1a";
        public const string _DEFINE_ITC_AttachATMStrategyCommand_UUID_ = "81c65557-853f-480d-b982-832aa7421601";
        /// <summary>
        /// Many ATM entries from here use a _GUID_ suffix instead of _UUID_. The suffix changes
        /// neither how the value is written nor how it parses.
        /// </summary>
        public const string _DEFINE_ITC_ATMStrategyItem_GUID_ = "0f6e7bff-98f4-4b15-b3e6-c894230e25bc";
        public const string _DEFINE_ITC_ATMStrategiesList_GUID_ = "875f24b2-fe5e-4406-b09a-f05dfc7d7a43";
        public const string _DEFINE_ITC_ATMStrategiesStorage_GUID_ = "474341a3-6c6b-4e36-9ac2-417f48a82a8d";
        public const string _DEFINE_ITC_ATMStrategyContext_GUID_ = "f4985dda-140e-4623-a70a-bd3466325a2f";
        public const string _DEFINE_ITC_ATMActiveStrategy_GUID_ = "e5b31195-08a6-4782-8063-b9ccc4710516";
        public const string _DEFINE_ITC_ATM_Level_GUID_ = "eee67916-1f68-41d3-8e43-0c192f137f42";
        public const string _DEFINE_ITC_ATM_Level2_GUID_ = "0e33eb80-1493-4b4a-b069-2955f127ca51";
        public const string _DEFINE_ITC_ATMStrategyStopLoss_GUID_ = "b4302758-fef2-4c40-abb0-df53521ce0af";
        public const string _DEFINE_StopLossOrderParams_GUID_ = "233e440c-5f89-4a54-8301-de04081881d8";
        public const string _DEFINE_ITC_ATMStrategyProfitTarget_GUID_ = "7f999688-4920-47e9-b618-a61b3230db7d";
        public const string _DEFINE_ITC_ATMStrategyBreakEven_GUID_ = "a5487e93-5fe2-42db-9d23-ef32a55f72b2";
        public const string _DEFINE_ITC_ATMStrategyBrackets_GUID_ = "988a1287-de64-41bf-9a5f-8787ecb9a267";
        public const string _DEFINE_ATM_Offset_GUID_ = "bda931ab-6c37-4acd-97b8-aee492c18353";
        public const string _DEFINE_ATM_Quantity_GUID_ = "b9a0b918-ca0c-4433-9c34-ff84ad364df5";
        public const string _DEFINE_ITC_ATMStrategyBracketsLegs_GUID_ = "0cf4b301-ab04-4b93-bf3d-29db641daa80";
        /// <summary>
        /// The interface id for the active ATMs list and its _CLSID_ entry of the same base name,
        /// further on, are separate constants with different values.
        /// </summary>
        public const string _DEFINE_ITC_ActiveATMsList_UUID_ = "2890edc6-8ea9-4787-b56a-1a8dd88f9e75";
        public const string _DEFINE_ITC_ATMStrategyTrailingsLegs_GUID_ = "ff9244c1-deb2-4f0a-8d4d-052cd3739d0a";
        public const string _DEFINE_ITC_ATMStrategyTrailingStop_GUID_ = "8326bb10-74ee-4c8f-a4f4-8b044a2bf001";
        public const string _DEFINE_ITC_ActiveATMsList_CLSID_ = "015d8195-5cb6-4bf0-b1b9-b723007151a7";
        public const string _DEFINE_ITC_ATMStrategyBreakOut_GUID_ = "1132bf8a-bb54-4faf-9033-60e3c71c1dbd";
        public const string _DEFINE_ITC_ATMStrategyBreakOutFade_GUID_ = "46543860-3eb6-47ee-936d-b259b200c130";
        public const string _DEFINE_ITC_ATMStrategyBOutFadeLong_GUID_ = "fbdb5f90-b3cb-4815-8a0c-d8f2569ddf98";
        public const string _DEFINE_ITC_ATMStrategyBOutFadeShort_GUID_ = "02eed839-2fd4-4f59-8e45-f0fdb5a82491";
        public const string _DEFINE_ITC_ATMStrategyFade_GUID_ = "806c5680-214e-4395-b29f-308263341ca6";
        /// <summary>
        /// These Ex entries are interface ids separate from the base order and position entries
        /// earlier, so code asking for an Ex interface must use these values.
        /// </summary>
        public const string _DEFINE_ITC_OrderListEx_UUID_ = "d77041ce-8110-4133-a1e9-72f252e707a2";
        public const string _DEFINE_ITC_OrderEx_UUID_ = "f93bf6fa-b756-4d43-bfb2-8cb105ad26c4";
        public const string _DEFINE_ITC_PositionEx_UUID_ = "3ada683c-bc66-4ee2-bf2c-15ebb7e57b89";
        public const string _DEFINE_ITC_AlertItem_UUID_ = "4f088add-70d7-4ff8-9d95-383332d4384a";
        public const string _DEFINE_ITC_AlertItem2_UUID_ = "01f88922-8778-4c2b-8b97-d43008bebfc3";
        public const string _DEFINE_ITC_AlertList_UUID_ = "3c9d1a3d-1498-4134-a6ca-158c2da078c2";
        public const string _DEFINE_ITC_AlertFilter_UUID_ = "93f13f4d-74e5-4f2b-8c34-9ffd267b8d7e";
        public const string _DEFINE_ITC_AlertList_CLSID_ = "2d181e24-5008-4a5f-b0a9-fda842813993";
        /// <summary>
        /// This value and the next are uppercase like the other uppercase entries, so compare them
        /// as parsed Guids rather than as strings.
        /// </summary>
        public const string _DEFINE_ITC_ListLikeAccountFilter_CLSID_ = "82814476-AB56-49f3-843B-5290FE240DBD";
        public const string _DEFINE_ITC_ListLikeZerrorFilter_CLSID_ = "B88F3579-CAD8-470d-A4DC-DC0C6B22047E";
        public const string _DEFINE_CC_Server_UUID_ = "26c0280b-1f7e-4596-b060-270649d9472a";
        public const string _DEFINE_CC_Server_CLSID_ = "fa6249ef-67cf-4a80-88c1-03bfc72ab45c";
        public const string _DEFINE_CC_RT_UUID_ = "300feb55-0a17-4195-bb9c-dbc693afd658";
        public const string _DEFINE_CC_CC_UUID_ = "6d5d4ab1-7cce-405d-8a9b-edf5b18a3f81";
        /// <summary>
        /// Like the other _MODULE_ entry, this value is braced and has no id-kind suffix. It is 38
        /// characters long and needs the same handling when compared as text.
        /// </summary>
        public const string _DEFINE_CurrencyConverter_MODULE_ = "{344e28c4-88fd-4a3c-bdae-f9461a689162}";
    }
}
