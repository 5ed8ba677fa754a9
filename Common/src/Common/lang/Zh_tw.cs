/*
 * Holds the interface texts for Taiwan Traditional Chinese as one static dictionary from key to
 * text. The keys are prefixed by the window or feature they belong to, such as Home_, Login_,
 * Download_ or NetWordTester_. Many values contain "\r\n" to break lines in message boxes. Some
 * values also carry tokens that a caller replaces. GenMp3File replaces {duration} and
 * {gen_mp3_duration} in the text it gets under GenMp3File_Msg_GenErr, so any translation must keep
 * both tokens exactly.
 */
using System.Collections.Generic;

namespace Common.lang
{
    /// <summary>
    /// The class is static and has no members other than Default.
    /// </summary>
    public static class Zh_tw
    {
        /// <summary>
        /// Filled by a collection initializer, which calls Add for each pair when the type is
        /// initialized. A key that appears twice makes Add throw, so the class fails to initialize.
        /// Lookups use the default string comparer, so a key must match character for character,
        /// including case and any leading or trailing space. The NetWordTester_Msg_SocketError_Data
        /// entry is a verbatim string, so its line breaks and indentation become part of the text.
        /// </summary>
        public static Dictionary<string, string> Default = new Dictionary<string, string>() {
            //Grobal
            { "Question", "提醒" },
            { "Asterisk", "資訊" },
            { "Warning", "警告" },
            { "Error", "錯誤" },
            //MainWindow
            { "Home_Title", "唧唧" },
            { "Home_Tab_Home", "首頁" },
            { "Home_Tab_Download", "下載管理" },
            { "Home_Tab_Setting", "設定" },
            { "Home_Label_LoginBilibili", "登入B站" },
            { "Home_Label_Login_Fail", "登入已失效" },
            { "Home_Label_ExitBilibili", "結束B站" },
            { "Home_Label_ReloginBilibili", "重新登入" },
            { "Home_Label_BigVip", "Bilibili大會員" },
            { "Home_Msg_Loading", "載入中..." },
            { "Home_Msg_Waring", "我拒絕!" },
            { "Home_Msg_1080PExit", "正在使用大會員賬戶下載1080P+視訊，登出之後作業將會終止，確實要登出嗎？" },
            { "Home_Msg_FFMPEG_NotComplete", "現在還不能建立下載工作,FFMPEG文檔還在初始化中...\r\n\r\n如果長時間處於初始化，請嘗試重新開啓軟體！" },
            { "Home_Msg_Icon_Stare", "暗中觀察……" },
            { "Home_Text_Url", "請在此輸入B站AV號或視訊位址...然後按Enter..." },
            { "Home_Label_ClearHistory", "清空歷史記錄" },
            { "Home_Text_DownloadFFMPEG", "正在下載ffmpeg(用於合併視訊)" },
            { "Home_Button_JoinUs", "加入我們" },
            { "Home_Down_Tab_Downloading", "下載中" },
            { "Home_Down_Tab_Complete", "已完成" },
            { "Home_Down_Label_AllStart", "全部開始" },
            { "Home_Down_Label_AllPause", "全部暫停" },
            { "Home_Down_Label_AllDel", "刪除全部" },
            { "Home_Down_Label_AllStart_Information", "開始ing" },
            { "Home_Down_Label_AllPause_Information", "暫停ing" },
            { "Home_Down_Label_AllDel_Information", "刪除ing" },
            { "Home_Down_Label_Error_Information", "Error" },
            { "Home_Down_Msg_AllDel", "確定要刪除所有目前正在下載的內容嗎?" },
            { "Home_Down_Msg_AllDel_Complete", "確定要刪除所有已完成的內容嗎? " },
            {"Search_Msg_CreateTask", "建制作業"},
            {"Search_Msg_NotUrl", "視訊訊息為空（請點選標題，不要點選位圖）"},
            { "Home_Batch_Msg_Close", "正在建置工作，是否強制終止？" },
            { "Home_Batch_Msg_CloseTitle", "強制終止提示" },
            { "Home_Batch_Msg_CreateError", "建制批次下載作業時發生致命錯誤，作業當前已經被終止。相關訊息：" },
            { "Home_Set_Lab_Common", "常規" },
            { "Home_Set_Lab_Monitor", "監控" },
            { "Home_Set_Lab_Download", "下載" },
            { "Home_Set_Lab_Message", "提示" },
            { "Home_Set_Lab_More", "進階功能" },
            { "Home_Set_Ckbox_Dpi", "禁用顯示縮放(可以修正windows自動縮放導致的軟體介面錯位)" },
            { "Home_Set_Ckbox_Blank", "建立工作後,繼續停留在首頁(不自動跳轉到詳情頁)" },
            { "Home_Set_Ckbox_Barrage", "視訊下載完成後,自動下載彈幕文檔" },
            { "Home_Set_Ckbox_TipsForm", "下載完成後,彈出提示方塊" },
            { "Home_Set_Ckbox_Auto1080P", "下載FLV檔案時，1080P+質量優先"},
            { "Home_Set_Ckbox_PlayDownedSound", "下載完成後,播放提示音" },
            { "Home_Set_Ckbox_MonitorClip", "監控剪切板" },
            { "Home_Set_Ckbox_MonitorClip_AutoShow", "檢測到視訊位址後自動彈出" },
            { "Home_Set_Ckbox_Exaudio", "在文檔右鍵選單列中新增 \"一鍵提取音訊文檔\"" },
            { "Home_Set_Ckbox_Exmp4", "在文件右键菜单栏中新增 \"转码为MP4制式檔案\"" },
            { "Home_Set_Ckbox_SpeedMode", "關閉速度保護模式(關閉限速)" },
            { "Home_Set_Ckbox_MaxSpeed", "限制下載速度" },
            { "Home_Set_Lab_MaxTask", "同時下載最大工作數量" },
            { "Home_Set_Lab_NetworkTest", "程式自我校驗" },
            { "Home_Set_Ckbox_AutoFlvToMp4", "視訊下載完成後,自動將FLV轉碼成MP4文檔(不影響畫質)" },
            { "Home_Set_Ckbox_CurlDownType", "使用Curl下載模式(當下載出現問題時可以嘗試使用此項,否則不推薦使用,恆定限速1.5M)" },
            { "Home_Set_but_SelectDir", "設定下載文檔夾" },
            { "Home_Set_Ckbox_LowProfile", "低配模式(用於低配置電腦,不影響使用)" },
            { "Home_Set_But_DIYImage", "自定義背景圖" },
            { "Home_Set_Label_DelDIYImage", "刪除自定義圖片" },
            { "Home_Set_Ckbox_UseHelpClient", "加入協助解析計劃" },
            { "Home_Set_Ckbox_UseHelpClient_Msg", "加入協助解析計劃過後, 當你遇到無法解析的資料時, 將會請求其他用戶端進行協助解析, 同樣, 你也會在軟體開啟期間協助其他無法解析的用戶端進行解析\r\n\r\nPS:整個協助解析作業對網絡和系統資源佔用幾乎沒有影響.(除非是BUG了!)" },
            { "Home_Set_Lab_lang", "語言設定" },
            { "Home_Set_Lab_lang_zh-cn", "简体中文" },
            { "Home_Set_Lab_lang_zh-hk", "香港繁體" },
            { "Home_Set_Lab_lang_en-us", "English" },
            { "Home_Set_Lab_lang_ja-jp", "日本語" },
            { "Home_Set_Lab_lang_zh-tw", "臺灣正體" },
            { "Home_Set_Lab_User_Label_ToWeb", "前往網頁版" },
            { "Home_Set_Ckbox_ToDesktop", "在桌面建置捷徑" },
            { "Home_Set_Ckbox_MinWindowAutoHide", "最小化時自動隱藏至工作列通知區域" },
            { "Home_Set_Label_WhatShouldBeDo", "你要電腦執行什麽工作：" },
            { "Home_Set_Ckbox_ShutdownWhenFinished", "儅下載結束之後執行（僅本次有效）" },
            { "Home_Set_Lab_ShutdownWhenFinished_PowerOff", "關機" },
            { "Home_Set_Lab_ShutdownWhenFinished_Shutdown", "關機" },
            { "Home_Set_Lab_ShutdownWhenFinished_Dormant", "休眠" },
            { "Home_Set_Lab_ShutdownWhenFinished_Sleep", "睡眠" },
            { "Home_Set_Lab_ShutdownWhenFinished_LogOut", "登出" },
            { "Home_Set_Lab_ShutdownWhenFinished_SwitchingUser", "切換使用者" },
            { "Home_Set_Lab_ShutdownWhenFinished_Restart", "重新啓動" },
            { "Home_Set_Lab_ShutdownWhenFinished_CloseMonitor", "關閉顯示器" },
            { "Home_Set_Lab_ShutdownWhenFinished_OpenMonitor", "打開顯示器" },

            { "Home_Set_Msg_DownloadDirError", "設定資料夾不能為磁碟區根部，其已自動設定為程式自身Download資料夾" },

            { "JoinUs_MainGroup", "唧唧主群" },
            { "JoinUs_DebugGroup", "唧唧用戶端BUG反饋群" },

            { "Home_Msgbox_Int", "初始化時出現了一個錯誤...\r\n" },
            { "Home_Msgbox_DotNetLow", "你的計算機沒有安裝.NET4.5.2。\r\n在接下來的版本中，我們將可能會升級JiJiDown的DotNet版本，以方便添加更多有用的高級功能，在未來我們需要使用者的計算機安裝至少為DotNet4.5.2的版本。...\r\n" },

            { "Home_Msgbox_ErrorTitle", "哎呀..." },
            { "Home_Msgbox_AbiPproblem", "有一個小問題..." },
            { "Home_Msgbox_TitleInfo", "資訊" },
            { "Home_Msgbox_DeleteInfo", "刪除提示" },

            { "Home_Msgbox_SeriousError", "較爲嚴峻的錯誤" },

            { "Home_Msgbox_UnexpectedError", "發生了預計之外的錯誤:\r\n" },

            { "Home_Msgbox_FIPS", "此電腦沒有關閉\"FIPS驗證的加密演算法\"，這將導致MD5演算法不可用，將直接影響軟體正常下載。\r\n\r\n按下確認後將自動關閉FIPS演算法\r\n\r\n注意：因此作業需要修改登錄檔敏感位置，將會請求UAC許可權。\r\n\r\n再注意：此作業將會存取登錄檔，可能會被360等\"保安軟體\"攔截，請選擇允許。\r\n設定成功後，軟體需要自動重新開啓才能生效。" },
            { "Home_Msgbox_FIPST", "MD5演算法校驗失敗" },
            { "Home_Msgbox_FIPS_Down_Fail", "CloseFIPS.exe下載失敗，無法進行下一步作業，請稍後再試。" },
            { "Home_Msgbox_FIPS_Down_FailT", "作業失敗" },
            { "Home_Msgbox_FIPS_SetOK", "設定成功，軟體將會自動重新開啓" },
            { "Home_Msgbox_FIPS_SetFail", "設定失敗" },

            { "Home_Msgbox_DPI", "注意:由於此作業需要進行登錄檔存取，可能會被某\"保安軟體\"攔截" },
            { "Home_Msgbox_DPI_SetOK", "設定成功，將在下次啟動軟體時生效~" },
            { "Home_Msgbox_DPI_SetFail", "嘗試禁用DPI自適應失敗，可能被某些\"保安軟體\"攔截_(:з」∠)_\r\n\r\n嘗試存取登錄檔位置:SOFTWARE\\ Microsoft\\Windows NT\\CurrentVersion\\AppCompatFlags\\Layers\r\n\r\n影響:非正常DPI縮放使用者使用軟體可能出現介面錯位的問題。 " },

            { "Home_Text_MovieLoad", "載入中" },
            { "Home_Msgbox_CheckUrl", "這不是一個正確的B站視訊位址！\r\n\r\n或者它在現在的這個版本還不被支援...\r\n\r\n支援的格式如下:\r\nwww.bilibili.com/video/av10086\r\nbangumi.bilibili.com/anime/1024\r\nav10086\r\n10086\r\n等等..." },
            { "Home_Msgbox_CurlSSLDownFail", "CURLSSL連續嘗試5次下載均已失敗告終！重新開啓軟體將會重試下載。\r\n\r\n影響：無法進行下載工作" },

            { "Home_Msgbox_CurlDownFail", "CURL連續嘗試5次下載均已失敗告終！重新開啓軟體將會重試下載。\r\n\r\n影響：無法進行下載工作" },

            { "Home_Msgbox_ShowVideoInfoUpTime", "B站發行時間" },
            { "Home_Msgbox_ShowVideoInfoFail", "無法辨析該數據!如若視訊正常,請嘗試登入后重試,如若登入后仍處於異常,請聯係群主解決（入口在視窗右上角）" },

            { "Home_Msgbox_Update", "檢測到新版本，是否自動升級到最新版？ \r\n\r\n" },
            { "Home_Msgbox_UpdateT", "檢測到新版本，是否自動升級到最新版？ \r\n\r\n" },
            { "Home_Msgbox_DownupDateEXE", "開始下載自動更新程式\"AutoUp.exe\"\r\n\r\n注意:自動更新程式極有可能被誤報為病毒!具體為啥我也不知道,估計是因為會掃描目前目錄的文檔吧...(不掃描怎麼檢查文檔是不是最新的呢,而且還只是掃描唧唧的程式文檔而已)" },
            { "Home_Msgbox_DownUPDateError ", "自動更新程式由於被保安軟體誤攔截導致下載失敗，請關閉保安軟體後重試。 " },
            { "Home_Msgbox_UpdateFail", "更新發生了錯誤" },

            { "Home_Msgbox_FFMPEGFail", "FFMPEG連續嘗試5次下載均已失敗告終！重新開啓軟體將會重試下載。 \r\n\r\n影響：無法處理FLV文檔的合併作業" },
            { "Home_Msgbox_OpenUrl", "檢測到視訊位址,點選載入" },

            { "Home_Msgbox_DIYImageT", "選擇背景圖" },
            { "Home_Msgbox_DIYImage", "圖片文檔" },

            { "Home_Msgbox_LowproFile_ONT", "低配模式啟動" },
            { "Home_Msgbox_LowproFile_OFFT", "低配模式關閉" },
            { "Home_Msgbox_LowproFile_ON", "低配模式已啟動，將會禁用背景圖與透明特效。 \r\n\r\nPS:需要重新開啓唧唧後才能完全生效。 " },
            { "Home_Msgbox_LowproFile_OFF", "低配模式已關閉，需要重新開啓唧唧後才能完全生效。 " },

            { "Home_Msgbox_SetDownDir_AccessDenied", "此文檔夾拒絕存取（可能是文檔夾許可權過高），請重新選擇文檔夾" },
            { "Home_Msgbox_ClearLog", "確定要清空歷史記錄嗎?" },

            { "Home_Msgbox_ExAudio", "注意：\r\n此作業需要管理員許可權，接下來將會嘗試使用管理員許可權進行此作業。 " },
            { "Home_Msgbox_SpeedMode", "注意：由於B站更新策略，過快的下載速度將會出現部分文檔下載失敗的問題，確定要關閉嗎？ " },

            { "CloseMessage_Lab_Title", "結束提示" },
            { "CloseMessage_Lab_Msg", "目前還有工作沒有完成, 是否立即結束?" },
            { "CloseMessage_But_Min", "最小化" },
            { "CloseMessage_But_Exit", "結束" },

            { "BatchDownload_Title", "批次下載" },
            { "BatchDownload_CheckAll", "全選" },
            { "BatchDownload_Start", "建立下載" },
            { "BatchDownload_MKDir ", "自動新建文檔夾" },
            { "BatchDownload_Msg_NotckItem", "請選擇需要下載的文檔" },
            { "BatchDownload_Msg_PathNotExists", "下載目錄不存在，是否自動建立該目錄？ " },
            { "BatchDownload_Msg_Complete", "工作建立完畢，請前往下載頁檢視" },
            { "BatchDownload_Msg_XMLComplete", "彈幕文檔下載完成，前往資料夾查閲" },

            { "BatchDownload_ComboBox_FLV", "FLV - 超清FHD (1080P)" },
            { "BatchDownload_ComboBox_MP4HD", "MP4 - 高清HD (720P)" },
            { "BatchDownload_ComboBox_MP4Low", "MP4 - 清晰 (480P)" },
            { "BatchDownload_ComboBox_MP4TooLow", "MP4 - 流暢 (360P)" },
            { "BatchDownload_ComboBox_MP3", "MP3 - 聲音檔案" },
            { "BatchDownload_ComboBox_XML", "XML - 彈幕" },

            { "download_MultiThreadDownload_ErrorMsg_FileSizeZero", "無法獲取文檔資訊, 伺服器返回403錯誤, 該視訊是否不能在目前地區存取?" },
            { "download_Error_Msg", "作業失敗(;¬_¬)" },
            { "download_Error_Msg_InsufficientDiskCapacity", "作業失敗(;¬_¬), 磁碟區剩餘空間不足" },

            { "Tips_Win_Title", "下載完成" },
            { "Tips_Label_Time", "下載用時" },
            { "Tips_Label_Speed", "平均速度" },
            { "Tips_Button_OpenDir", "開啟文檔夾" },
            { " Tips_Button_OpenFile", "開啟文檔" },

            { "Login_Label_belowTips", "注:目前登入功能僅用於下載需要登入才能觀看的視訊。 " },
            { "Login_Title", "登入B站" },
            { "Login_Ing", "登入中..." },
            { "Login_Unknown", "未知登入錯誤" },
            { "Login_Text_User", "請輸入手機號/信箱" },
            { "Login_Text_Passwd", "請輸入密碼" },
            { "Login_Text_Captcha", "請輸入驗證碼" },
            { "Login_Button_Login", "登入" },
            { "Login_Button_Logining", "登入" },
            { "Login_Err_Msgbox_User", "帳號呢?????" },
            { "Login_Err_Msgbox_Passwd", "密碼呢?????" },
            { "Login_Err_Msgbox_Captcha", "驗證碼呢?????" },
            { "Login_Err_User", "帳號不存在，請重新登入" },
            { "Login_Err_Passwd", "密碼錯誤，請重新登入" },
            { "Login_Err_Captcha", "驗證碼錯誤，請重新登入" },
            { "Login_Err_AccountException ", "帳號例外" },
            { "Login_Login_Unknown", "未知錯誤" },
            { "Login_Err_AccountExceptionDetails", "你的帳號有例外，暫時無法登入B站，請開啟B站網頁，結束登入後重新登入，再按照提示進行相應作業即可。 " },
            { "Login_Success", "登入成功" },
            { "Login_Qr_Msg_Text", "掃描二維碼登入" },
            { "Login_Qr_Msg_Expired", "二維碼已失效" },
            { "Login_Qr_Msg_Confirm", "已掃描請在手機上確認" },
            { "Login_img_Refresh", "重新載入中" },

            { "PInfo_Box_FLV", "FLV超清視訊文檔" },
            { "PInfo_Box_MP4", "MP4視訊文檔" },
            { "PInfo_Box_MP3", "MP3音訊文檔" },
            { "PInfo_Box_XML", "XML彈幕" },
            { "Panel_Text_GetImg", "下載封面" },

            { "Message_Label_Copy", "複製到剪下板" },
            { "Message_Label_Copying", "複製中..." },
            { "Message_Label_Copyed", "複製完成" },

            { "VideoInfo_Msg_InternetError", "網絡請求發起失敗, 請于\"設定-程式自我校驗\"進行校驗,詳細内容:\r\n\r\n" },
            { "VideoInfo_Msg_InternetError_RequestError", "无法获取请求数据" },
            { "VideoInfoTop_Msg_Loadding", "資料解析中..." },
            { "VideoInfoTop_Label_RetHome", "回到首頁" },
            { "VideoInfoTop_Label_DownImg", "下載封面" },
            { "VideoInfoTop_Label_DownImg_ed", "下載完成" },
            { "VideoInfoTop_Label_DownImg_ing", "下載中..." },
            { "VideoInfoTop_Label_GoBilibili", "前往B站" },
            { "VideoInfoTop_Label_DownUPImg", "下載UP主徽標" },
            { "VideoInfoTop_Label_UPImgNULL", "無徽標" },
            { "VideoInfoTop_Label_Batch", "批下載" },

            { "PInfo_Msg_CreateTaskComplete", "建立成功,點選檢視" },
            { "PInfo_Msg_CreateTask_Downloading", "正在下載,點選檢視" },
            { "PInfo_Msg_CreateTask_DownloadingXml", "正在下載" },
            { "PInfo_Msg_CreateTask_DownloadComplete", "已完成,點選檢視" },

            { "Download_Label_Msg_Reday", "已就緒" },
            { "Download_Label_Msg_IsPause", "已暫停" },
            { "Download_Label_Msg_Pauseing", "暫停中……" },
            { "Download_Label_Msg_IsWait", "等待中" },
            { "Download_Label_Msg_IsError", "發生錯誤" },
            { "Download_Label_Msg_IsComplete", "已完成" },
            { "Download_Label_Msg_Analysis", "解析資料中……" },
            { "Download_Label_Msg_AnalysisFailed", "下載位址解析失敗" },
            { "Download_Label_Msg_Del", "確定要刪除此工作嗎？" },
            { "Download_Label_Msg_Del_Check", "同時刪除已下載文檔" },

            { "Download_Label_Msg_Merge", "正在合併分段文檔……" },
            { "Download_Label_Msg_MergeErr", "合併分段文檔时發生錯誤:" },
            { "Download_Label_Msg_Merge_Complete", "合併分段文檔成功" },
            { "Download_Label_Msg_DownBarrage", "正在下載並轉換彈幕文檔……" },
            { "Download_Label_Msg_FormatMp4", "正在標準化MP4文檔……" },
            { "Download_Label_Msg_FlvToMp4", "正在轉為MP4文檔……" },

            { "Download_Label_Msg_GetAudio", "正在擷取MP3文檔……" },
            { "Download_Label_Msg_GetAudioErr", "擷取MP3時發生錯誤:" },

            { "Download_Msg_ReStartDelFile", "重新下載會刪除已有檔案，確認繼續？" },
            { "Download_Msg_NeedBigVip", "1080P+需要登入大會員才可以被下載。" },

            { "GenMp3File_Msg_GenErr", "檔案轉制時間與預期不符，預期转换{duration}秒，實際為{gen_mp3_duration}秒，請注意。" },

            { "NetWordTester_Msg_Error_Title", "檢測到可能出現了以下錯誤:" },
            { "NetWordTester_Msg_AutoRepair", "是否嘗試自動更正?" },
            { "NetWordTester_Msg_Error_Solution", "可以嘗試如下解決方案:" },
            { "NetWordTester_Msg_Error_Restart", "自動更正完成，需要重啓程式方可完成。是否即刻重啓？" },
            { "NetWordTester_Msg_SocketError_Title", "基本連結已經被關閉:無法連結到伺服器" },
            { "NetWordTester_Msg_SocketError_Key", "基本連結已經被關閉,the underlying connection was closed" },
            { "NetWordTester_Msg_SocketError_Data", @"某些使用者在安置一些軟體或是在系統設定做出更改之後，使用工具時會出現
                ”基本連結已經被關閉:無法連結到伺服器。“的提示。經過分析，是系統的Socket錯誤，重置socket之後可恢復。
                要爲 Windows 重新安置 Winsock，請按照下列步驟操作：
                在搜索鍵入 cmd，右擊“cmd.exe”，點按“以系統管理員身份執行”，然後“繼續”。
                在命令提示字元處鍵入 netsh winsock reset，按下 Enter。
                此問題適用於 Windows XP, Windows 7, Windows 8 , Windows 10 等。

                方案來自：http://blog.example/article/details/7910026 " },

            { "NetWordTester_Msg_DNSError_Title", "無法獲取此名稱" },
            { "NetWordTester_Msg_DNSError_Key", "無法獲取此名稱" },
            { "NetWordTester_Msg_DNSError_Data", "你似乎沒有連結到網路...是嗎？" },
            { "NetWordTester_Msg_InternetError_Title", "無法連接到遠程伺服器" },
            { "NetWordTester_Msg_InternetError_Key", "無法連接到遠程伺服器" },
            { "NetWordTester_Msg_InternetError_Data", "你似乎沒有連結到網路...是嗎？" },
            { "NetWordTester_Msg_FIPS_Title", "這個實現方式并非 Windows 作業系統 FIPS 驗證加密算法的一部分" },
            { "NetWordTester_Msg_FIPS_Key", "這個實現方式并非 Windows 作業系統 FIPS 驗證加密算法的一部分,Platform FIPS validated" },
            { "NetWordTester_Msg_FIPS_Data", "FIPS開啓后可能導致無法正常抽取MD5散列校驗，請手動關閉以正常使用（這樣一般不會對你的作業系統產生負面影響）。" },

            { "Join_Lab_Title", "加入QQ群" },

            { "Thanks", "感謝不分先後( ´_ゝ｀)\r\n\r\n轉制由ffmpeg提供技術支援\r\nhttp://ffmpeg.org\r\n\r\nXML轉ASS彈幕由Danmu2Ass提供技術支援\r\nhttp://danmu2ass.codeplex.com"}
        };



    }
}
