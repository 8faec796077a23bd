/*
 * Flashes a microcontroller through an MSComm serial control in two stages. At 19200 baud it runs
 * a handshake, sends a boot program file and checks the copy the device echoes back. At 38400 baud
 * it loads a Motorola S-record image into a memory buffer and sends it in address-tagged blocks,
 * each answered with a checksum echo and a result byte. Download drives the sequence, saves the
 * port settings first, restores them through CommEnd afterwards and reports every stage through
 * OnAction with a success flag. Callers construct it with the two file paths and the control,
 * attach OnAction, call Download or DownloadThread, and read SendByte and MainProgramSize for
 * progress.
 */
using System;
using System.IO;
using System.Threading;
using AxMSCommLib;

namespace JALLENIX.Tools.H8DownLoader {

	/// <summary>
	/// H8DownLoad の概要の説明です。
	/// </summary>
	public class H8DownLoad 
	{
		//---------------------------------------------------
		//イベント処理状態enumの定義
		//---------------------------------------------------
		public enum EmH8Download
		{
			/// <summary>
			/// Stages reported through OnAction, listed in the order Download reaches them;
			/// MainProgramSendBlockSent repeats once for each block.
			/// </summary>
			NotRunning					=	0,
			DownloadStart				=	1,
			CommDisconnect				=	2,
			CommConnect					=	3,
			CommConnectionInitStart		=	4,
			CommConnectionInitEnd		=	5,
			BootProgramFileLoadStart	=	6,
			BootProgramFileLoadEnd		=	7,
			BootProgramSendStart		=	8,
			BootProgramSendEnd			=	9,
			MainProgramFileLoadStart	=	10,
			MainProgramFileLoadEnd		=	11,
			MainProgramSendStart		=	12,
			MainProgramSendBlockSent	=	13,
			MainProgramSendEnd			=	14,
			DownloadEnd					=	15,
		}

		//---------------------------------------------------
		//イベント処理状態enumの呼出し用定義
		//---------------------------------------------------
		public enum EmH8DownloadStr
		{
			/// <summary>
			/// Holds the same values in the same order as EmH8Download, so casting an EmH8Download
			/// value to this enum gives its Japanese label; keep both lists aligned when adding a
			/// stage.
			/// </summary>
			停止中 = 0,
			ダウンロード開始,
			COMM接断,
			COMM接続,
			COMM初期化開始,
			COMM初期化終了,
			ブートプログラムファイル読込み開始,
			ブートプログラムファイル読込み終了,
			ブートプログラム送信開始,
			ブートプログラム送信終了,
			メインプログラム読込み開始,
			メインプログラムファイル読込み終了,
			メインプログラム送信開始,
			メインプログラムブロック送信,
			メインプログラム送信終了,
			ダウンロード終了,
		}
		//---------------------------------------------------
		//イベント処理状態用デリゲート定義
		//---------------------------------------------------
		public delegate bool MyDelegate();
		/// <summary>
		/// Receives the stage and whether it succeeded; stages that only mark a start always pass
		/// true.
		/// </summary>
		public delegate void H8DownloadEventHandler(	//void型に注意
			EmH8Download e,
			bool b		//戻り値
			);

		//---------------------------------------------------
		//定数定義
		//---------------------------------------------------
		private const byte	RECV_BYTE_00					=	0x00;
		/// <summary>
		/// The device sends this byte when it accepts the 0x55 entry byte, and again when the boot
		/// program reports ready.
		/// </summary>
		private const byte	RECV_BYTE_AA					=	0xAA;
		private const byte	SEND_BYTE_55					=	0x55;
		/// <summary>
		/// Capacity of the boot program buffer; a boot file longer than 4096 bytes makes
		/// LoadBootProgram fail.
		/// </summary>
		private const int	SEND_BYTESIZE_55				=	4096;
		private const int	MOT_FORMAT_1_HEADER_LEN		=	2;
		private const int	MOT_FORMAT_2_BYTECOUNT_LEN		=	2;
		private const int	MOT_FORMAT_3_LINELENGTH_S1_LEN	=	4;
		private const int	MOT_FORMAT_3_LINELENGTH_S2_LEN	=	6;
		private const int	MOT_FORMAT_3_LINELENGTH_S3_LEN	=	8;
		private const int	MOT_FORMAT_4_CHECKSUM_LEN		=	2;
		/// <summary>
		/// Size of the main program image buffer (512 KiB); S-record data at addresses of 524288 or
		/// more is ignored.
		/// </summary>
		private const int	ROM_BUFFER						=	524288;
		/// <summary>
		/// Width of the big-endian block address sent before each block.
		/// </summary>
		private const int	MAIN_PG_SEND_ADD_BLOCK			=	3;
		/// <summary>
		/// Block length used by SendMainProgram.
		/// </summary>
		private const int	MAIN_PG_SEND_BLOCK				=	128;
		/// <summary>
		/// Block length used by SendMainProgramCompress, the path Download takes; the last block
		/// may be shorter.
		/// </summary>
		private const int	MAIN_PG_SEND_BLOCK_MAX			=	256;
		private const int	MAIN_PG_RECV_CHECKSUM			=	1;
		/// <summary>
		/// Index of the result byte in the two-byte block reply; the code accepts only 0x53 there.
		/// </summary>
		private const int	MAIN_PG_RECV_RESULT				=	1;
		/// <summary>
		/// Polls, 1 ms apart, that may find nothing while a reply is awaited before the stage fails.
		/// </summary>
		private const int	RECV_WAIT_MAX					=	2000;

		//多重定義を防ぐためのイベント処理排他処理用変数
		//＊使い方は自由
		public bool DownloadNow = false;
		//---------------------------------------------------
		//イベント処理発生用
		//――デリゲートのコードはコンパイラが自動的に作成しスレッドセーフ
		//　すなわち自動的にロックされているが、
		//　クラス側ラッパを用意したほうが良い。
		//　ここでは簡略化のためラッパは用意していない。
		//　OnActionイベントの多重定義を禁止する一つの手法がハンドラ内の
		//　多重起動防止制御する方法である。
		//　（このクラスではこの方法を採用している。）
		//---------------------------------------------------
		public event H8DownloadEventHandler OnAction;

		//---------------------------------------------------
		//変数定義
		//---------------------------------------------------
		protected bool	timeOut;					//スレッド用タイムアウトフラグ
		/// <summary>
		/// Bytes the device has confirmed so far; -1 before any block, and reset by each Download.
		/// </summary>
		private int		sendByte		=-1;		//送信済バイト数
		/// <summary>
		/// One past the highest address loaded from the S-record file; -1 until loading succeeds.
		/// </summary>
		private int		mainProgramSize	=-1;		//メインプログラムサイズ

		//---------------------------------------------------
		//メンバー列挙クラス
		//---------------------------------------------------
		public AxMSCommLib.AxMSComm msComm;
		/// <summary>
		/// Snapshot of the port state taken at the start of Download, so CommEnd can put the
		/// control back as it was.
		/// </summary>
		private struct CommConnectInfo
		{
			public bool PortOpen;
			public string Settings;
			public short RThreshold;
			public short SThreshold;
			public MSCommLib.InputModeConstants InputMode;
		}

		//---------------------------------------------------
		//メンバ変数
		//---------------------------------------------------
		private CommConnectInfo commConnectInfo;
		private string downLoadProgramFilePath;
		private string bootProgramFilePath;

		//---------------------------------------------------
		//コンストラクタ(ブートファイルパス、Hexファイルパス、コネクタ、を設定)
		//---------------------------------------------------
		public H8DownLoad(	//コンストラクタの作成(Constructor)
			string	bootProgramFilePath,
			string	downLoadProgramFilePath,
			AxMSCommLib.AxMSComm comm
			) 
		{
			// Only stores the arguments; no file is opened and the port is not touched until
			// Download runs.
			this.bootProgramFilePath		=	bootProgramFilePath;
			this.downLoadProgramFilePath	=	downLoadProgramFilePath;
			msComm					=	comm;
		}
		//---------------------------------------------------
		//テストルーチン
		//---------------------------------------------------
		public void TestLogic() {
		}
		//---------------------------------------------------
		//プロパティ
		//---------------------------------------------------
		public int SendByte {
			get {
				// Clamps progress to the range 0 to mainProgramSize. For example, with size 300
				// and 128-byte blocks, the last block sets sendByte to 384, and this returns 300;
				// before loading, both values are -1, so this returns 0.
				if( sendByte > mainProgramSize ){
					return mainProgramSize;
				}
				if( sendByte < 0 ){
					return 0;
				}
				return sendByte;
			}
		}
		//---------------------------------------------------
		//プロパティ
		//---------------------------------------------------
		public int MainProgramSize {
			get {
				return mainProgramSize;
			}
		}

		//---------------------------------------------------
		//COMポート終了
		//---------------------------------------------------
		private void CommEnd() {
			// Closes the port and empties both buffers, then writes back the values Download
			// saved; it depends on commConnectInfo having been filled there. The port is reopened
			// only when it was open before Download started.
			msComm.PortOpen			=	false;
			msComm.OutBufferCount	=	0;
			msComm.InBufferCount	=	0;
			msComm.RThreshold		=	commConnectInfo.RThreshold;
			msComm.Settings			=	commConnectInfo.Settings;
			msComm.RThreshold		=	commConnectInfo.RThreshold;
			msComm.SThreshold		=	commConnectInfo.SThreshold;
			msComm.InputMode		=	commConnectInfo.InputMode;
			if( commConnectInfo.PortOpen == true ){ 
				msComm.PortOpen = true;
			}
		}
		//---------------------------------------------------
		//COMポート送信（指定サイズ送信）
		//---------------------------------------------------
		private void SendComm( byte[] buf, int size) {
			byte[] send = new byte[size];
			// Sends the whole array when it is no longer than size, otherwise only its first size
			// bytes; for example, a 5-byte array with size 3 sends bytes 0 to 2.
			if( buf.Length <= size ){
				msComm.Output = buf;
			}
			else{
				Array.Copy(buf,0,send,0,size);
				msComm.Output = send;
			}
		}
		//---------------------------------------------------
		//COMポート送信（指定バッファは限界以上まで送信。送信バッファオーバーの場合は待ち）
		//---------------------------------------------------
		public void SendBuffClear() {
			// Discards bytes still queued for sending, such as leftover zero bytes from the 0x00
			// handshake.
			msComm.OutBufferCount = 0;
		}
		/// <summary>
		/// Hands buf to the control in pieces that fit the free space in the output buffer.
		/// </summary>
		private void SendComm( byte[] buf ) {
			int index = 0;
			while(index < buf.Length){
				// Busy-waits with no pause while the output buffer is full; the loop ends only
				// after every byte has been handed to Output.
				if(msComm.OutBufferCount < msComm.OutBufferSize){
					byte[] tmp;
					// Sends the smaller of the free space and the bytes left. For example, with an
					// output buffer of 512 holding 500 bytes and 100 bytes remaining, it sends 12
					// bytes now and the rest on later passes.
					if( msComm.OutBufferSize - msComm.OutBufferCount > buf.Length-index ){
						tmp = new byte[buf.Length-index];
					}else{
						tmp = new byte[msComm.OutBufferSize - msComm.OutBufferCount];
					}
					Array.Copy(buf,index,tmp,0,tmp.Length);
					msComm.Output = tmp;
					index += tmp.Length;
				}
			};
		}
		//---------------------------------------------------
		//COMポート受信
		//---------------------------------------------------
		private byte[] RecvComm() {
			// Returns what Input yields as a byte array, which depends on the binary input mode
			// set in Download; null means nothing has arrived yet, so every caller polls in a
			// loop.
			if(msComm.InBufferCount > 0){
				return (byte[])msComm.Input;
			}else{
				return null;
			}
		}
		//---------------------------------------------------
		//ダウンロードメインルーチン・アクション2
		//---------------------------------------------------
		public void DownloadThread(){
			// Discards Download's result; its void, parameterless shape fits ThreadStart, so it
			// can run on a worker thread, and the outcome is then seen only through the
			// DownloadEnd event.
			Download();
		}
		//---------------------------------------------------
		//ダウンロードメインルーチン・アクション2
		//---------------------------------------------------
		public bool Download(){
			// OnAction is raised without a null check, so a handler must be attached first;
			// otherwise the exception lands in the catch below, and Download returns false.
			try{//例外処理設定
				DownloadNow = true;
				//スレッドダウンロード開始
				OnAction(	//ここでデリゲート呼出
							EmH8Download.DownloadStart,
							true
					);

				sendByte = -1;
				mainProgramSize = -1;
        
				// Saves the port state before anything changes it; CommEnd writes these values
				// back on both the success path and the failure paths.
				commConnectInfo.Settings = msComm.Settings;
				commConnectInfo.PortOpen = msComm.PortOpen;
				commConnectInfo.RThreshold = msComm.RThreshold;
				commConnectInfo.SThreshold = msComm.SThreshold;
				commConnectInfo.InputMode = msComm.InputMode;

				if( msComm.PortOpen == true ) {
					msComm.PortOpen = false;
				}
				//ＳＩＯ切断
				OnAction(	//ここでデリゲート呼出
							EmH8Download.CommDisconnect,
							true
					);
				// Both buffers are emptied while the port is closed, followed by a 50 ms pause
				// before the port is reconfigured.
				msComm.InBufferCount = 0;
				msComm.OutBufferCount = 0;
				Thread.Sleep(50);

				// Zero thresholds turn off the MSComm receive and send events, so every read here
				// polls InBufferCount instead.
				msComm.RThreshold=0;
				msComm.SThreshold=0;
				msComm.Settings = "19200,n,8,1";
				// Binary input mode makes Input return byte arrays, which RecvComm casts directly.
				msComm.InputMode = MSCommLib.InputModeConstants.comInputModeBinary;
				msComm.PortOpen = true;
				//ＳＩＯ(4800-->19200)
				OnAction(	//ここでデリゲート呼出
							EmH8Download.CommConnect,
							true
					);
				// Waits 100 ms after opening at 19200 baud before the boot stage begins.
				Thread.Sleep(100);
				//ブートプログラムのダウンロード
				if( BootProgramMainProc() == false ) {
					//ＳＩＯ切断
					CommEnd();

					//ダウンロード終了＝異常
					OnAction(	//ここでデリゲート呼出
								EmH8Download.DownloadEnd,
								false
						);
					DownloadNow = false;
					return false;
				}

				//ＳＩＯ切断
				msComm.OutBufferCount	=	0;
				msComm.InBufferCount	=	0;
				msComm.PortOpen = false;
				OnAction(	//ここでデリゲート呼出
							EmH8Download.CommDisconnect,
							true
					);

				//メインプログラムのダウンロード
				msComm.Settings = "38400,n,8,1";

				msComm.OutBufferCount	=	0;
				msComm.InBufferCount	=	0;
				msComm.PortOpen = true;
				//ＳＩＯ(19200-->38400)
				OnAction(	//ここでデリゲート呼出
							EmH8Download.CommConnect,
							true
					);
				Thread.Sleep(100);
				// After the pause, any bytes received during the speed change are discarded before
				// the first block is sent.
				msComm.OutBufferCount	=	0;
				msComm.InBufferCount	=	0;
				//メインプログラムのダウンロード
				if( MainProgramMainProc() == false ) {
					//ＳＩＯ切断過程
					CommEnd();

					//ダウンロード終了＝異常
					OnAction(	//ここでデリゲート呼出
								EmH8Download.DownloadEnd,
								false
						);
					DownloadNow = false;

					return false;
				}
				//ＳＩＯを切断
				CommEnd();
				//ダウンロード終了＝正常
				OnAction(	//ここでデリゲート呼出
							EmH8Download.DownloadEnd,
							true
					);

				DownloadNow = false;
			}
			catch{
				//例外処理：ＳＩＯを戻し、ダウンロード終了＝異常を通知
				try{
					CommEnd();
				}
				catch{
				}
				try{
					OnAction( EmH8Download.DownloadEnd, false );
				}
				catch{
				}
				DownloadNow = false;
				//ダウンロードのキャンセル
				return false;
			}
			DownloadNow = false;
			return true;
		}
		//---------------------------------------------------
		//メインプログラムのダウンロード
		//---------------------------------------------------
		private bool MainProgramMainProc() {
			//ダウンロードファイルのメモリ確保
			byte[] pgBuf=new byte[ROM_BUFFER];
			//メモリ初期化
			int size;
			// Every byte starts as 0xFF, so addresses that no S-record covers are sent as 0xFF.
			for( int i = 0; i < ROM_BUFFER; i++ ) {
				pgBuf[i] = 0xFF;
			}

			//ダウンロードファイルのロード開始
			OnAction(	//ここでデリゲート呼出
						EmH8Download.MainProgramFileLoadStart,
						true
				);
			//SRECファイルのロード
			size = LoadDownLoadProgramDataSRecord(ref pgBuf);
			// size is one past the highest address written; 0 (no data in range) or -1 (a bad
			// record checksum) ends the stage with failure.
			if(size < 1){
				//ダウンロードファイルのロードを終了＝異常
				OnAction(	//ここでデリゲート呼出
							EmH8Download.MainProgramFileLoadEnd,
							false
					);
				return false;
			}
			// Stored before sending so that SendByte can clamp progress to it.
			mainProgramSize = size;
			//ダウンロードファイルのロードを終了＝正常
			OnAction(	//ここでデリゲート呼出
						EmH8Download.MainProgramFileLoadEnd,
						true
				);
			//メインプログラムの送信開始
			OnAction(	//ここでデリゲート呼出
						EmH8Download.MainProgramSendStart,
						true
				);
			//メインプログラムの送信終了
			bool bRet = SendMainProgramCompress( pgBuf,size );
			// The send result is reported and returned unchanged.
			OnAction(	//ここでデリゲート呼出
						EmH8Download.MainProgramSendEnd,
						bRet
				);
			return bRet;
		}
		//---------------------------------------------------
		//メインプログラムのダウンロード（送信） 非圧縮送信
		//---------------------------------------------------
		private bool SendMainProgram( byte[] pgBuf,int size) {
			int i;//現時点での送信済Byte数
			//送信128Byte(ブロック)*n
			for( i = 0; i < size; i += MAIN_PG_SEND_BLOCK ) {
				byte[] addr = new byte[MAIN_PG_SEND_ADD_BLOCK];	//送信アドレス用バッファ
				byte[] sendbuf = new byte[MAIN_PG_SEND_BLOCK];	//送信バッファが８ビット配列
				byte[] recvbuf = new byte[MAIN_PG_SEND_BLOCK+MAIN_PG_RECV_CHECKSUM];
				//受信バッファ
				int recvbufLen = 0;	//受信バッファが指しているバイト位置
				int wait = 0;
				int j;
				//メインプログラムダウンロード送信用アドレスの作成上位バイトから１バイトずつ計算
				for( j = 0; j < MAIN_PG_SEND_ADD_BLOCK; j++ ) {
					// Builds a big-endian 24-bit address; for example, i = 0x012380 gives 0x01,
					// 0x23 and 0x80.
					addr[j] = (byte) ( (i >> ((MAIN_PG_SEND_ADD_BLOCK - j - 1) * 8))&0xff );
				}
				//ダウンロード送信用バッファの送信　
				SendComm( addr, MAIN_PG_SEND_ADD_BLOCK );
				//チェックサムの計算

				byte checksum_send = 0;
				//アドレス分の加算
				for( j = 0; j < MAIN_PG_SEND_ADD_BLOCK; j++ ) {
					checksum_send += addr[j];
				}
				//送信分の加算
				for( j = 0; j < MAIN_PG_SEND_BLOCK; j++ ) {
					checksum_send += pgBuf[i+j];
				}
				//チェックサム
				byte[] checksum = new byte[]{checksum_send};//1バイトの配列を作ってチェックサムの値を代入
				// The bytes on the wire for each block are the three address bytes, one checksum
				// byte, and then 128 bytes copied from pgBuf; on the last block, bytes beyond the
				// highest loaded address are the 0xFF fill.
				SendComm( checksum );	//チェックサムを送信
				for( j = 0; j < MAIN_PG_SEND_BLOCK; j++ ) {
					sendbuf[j] = pgBuf[i+j];	//送信バッファにダウンロードデータを転送
				}
				//メインプログラムダウンロード本体送信
				SendComm( sendbuf ); // 入力バッファにはいっているデータを一次配列にダウンロード

				//標準入力からチェック
				for( recvbufLen = 0; recvbufLen<2 ;){
					byte[] tmp;
					tmp = RecvComm();	//ＳＩＯから受信データ取得
					if( tmp != null ){
						foreach( byte b in tmp ) {
							recvbuf[recvbufLen++] = b;
						}
					}
					else if( ++wait > RECV_WAIT_MAX ){
						return false;	// 応答なし
					}
					else{
						Thread.Sleep(1);
					}
				}

				//チェックサム判定
				if( recvbuf[0] != checksum_send ) {
					//NG
					return false;	// チェックサムが異常
				}
				//当方でコーディングした異常判定（受信メッセージＳＵＣＣＥＳＳでない場合）
				if( recvbuf[MAIN_PG_RECV_RESULT] != 0x53 ) {	// 受信データが0x53以外なら落とす
					Console.Error.WriteLine("Write Err:[Addr:" + i.ToString() +"]");
					return false;
				}
				Console.Error.WriteLine("Write End:[Addr:0x" + i.ToString("X6") +"]");

				//送信済みBYTEの保持
				this.sendByte = i + MAIN_PG_SEND_BLOCK;

				//OnActionイベントへメッセージを通知する。
				OnAction(
							EmH8Download.MainProgramSendBlockSent,	//送信中を通知する。
							true
					);
			}
			return true;
		}
		//---------------------------------------------------
		//メインプログラムのダウンロード（送信） データ圧縮送信
		//---------------------------------------------------
		private bool SendMainProgramCompress( byte[] pgBuf,int size) {//圧縮送信
			//送信cmpress　
			for( int i = 0; i < size; i += MAIN_PG_SEND_BLOCK_MAX ) {
				byte[] addr = new byte[MAIN_PG_SEND_ADD_BLOCK];	//送信アドレス用上位バッファ
				byte[] size3 = new byte[3];    //送信サイズ用バッファ
				byte[] sendbuf;	//送信バッファが可変配列
				byte[] recvbuf = new byte[1+1];//チェックサム用バッファが2バイト配列

				int recvbufLen = 0;	//受信バッファが指しているバイト位置が０を指している
				int wait = 0;

				// When size equals i+256, the else branch also copies 256 bytes, so both branches
				// agree at the boundary.
				if(size > (i+ MAIN_PG_SEND_BLOCK_MAX)){
					sendbuf = new byte[MAIN_PG_SEND_BLOCK_MAX];	//送信バッファが８ビット配列をmaxにする
					Array.Copy(pgBuf,i,sendbuf,0,MAIN_PG_SEND_BLOCK_MAX);	//配列のコピー
				} else {
					sendbuf = new byte[size-i];
					Array.Copy(pgBuf,i,sendbuf,0,size-i);	//配列のコピー
				}

				//アドレスの作成上位
				byte checksum_send;
				//アドレス計算
				//リセット送信
				byte[] reset = new byte[1];
				// Each block starts with a single 0x00 byte, followed by a three-byte address, a
				// three-byte length, one checksum byte and then the data.
				SendComm(reset, 1);

				//アドレスの作成上位バイトから１バイトずつ計算
				for( int j = 0; j < MAIN_PG_SEND_ADD_BLOCK; j++ ) {
					// Big-endian 24-bit address; for example, i = 0x000300 gives 0x00, 0x03 and
					// 0x00.
					addr[j] = (byte) ( (i >> ((MAIN_PG_SEND_ADD_BLOCK - j - 1) * 8))&0xff );
				}
				SendComm( addr, MAIN_PG_SEND_ADD_BLOCK );
				//サイズ計算送信
				//バッファに収納
				size3[0] = (byte)((sendbuf.Length >>16) & 0xff);
				size3[1] = (byte)((sendbuf.Length >> 8) & 0xff);
				size3[2] = (byte)((sendbuf.Length  ) & 0xff);
				//サイズ送信
				SendComm( size3 );
				//アドレス、サイズ計算
				checksum_send = 0;
				//アドレス分の加算
				for( int j = 0; j < MAIN_PG_SEND_ADD_BLOCK; j++ ) {
					checksum_send += addr[j];
				}
				//ダウンロード送信本体サム
				for( int j = 0; j < sendbuf.Length; j++ ) {
					checksum_send += sendbuf[j];
				}
				byte[] checksum = new byte[]{checksum_send};	//1バイトの配列を作ってチェックサムの値を代入
				SendComm( checksum );	//チェックサムを送信

				SendComm( sendbuf );// 入力バッファにはいっているデータを一次配列にダウンロード

				//標準入力からチェックサムとＳＵＣＣＥＳＳ
				for( recvbufLen = 0; recvbufLen<2; ){
					byte[] tmp;
					tmp = RecvComm();	//ＳＩＯから受信データ取得
					if( tmp != null ){
						foreach( byte b in tmp ) {
							recvbuf[recvbufLen++] = b;
						}
					}
					else if( ++wait > RECV_WAIT_MAX ){
						return false;	// 応答なし
					}
					else{
						Thread.Sleep(1);
					}
				}
				if(recvbuf[0] != checksum[0]){
					Console.Error.WriteLine("Checksum Err");
					return false;
				}
				//
				if( recvbuf[MAIN_PG_RECV_RESULT] != 0x53 ) {	// 受信データが0x53以外なら落とす
					Console.Error.WriteLine("Write Err:[Addr:" + i.ToString() +"]");
					return false;
				}
				Console.Error.WriteLine("Write End:[Addr:0x" + i.ToString("X6") +"]");

				//送信済みBYTEの保持
				this.sendByte = i + sendbuf.Length;

				//
				//OnActionイベントへメッセージを通知する。
				OnAction(
							EmH8Download.MainProgramSendBlockSent,	//送信中を通知する。
							true
					);
			}
			return true;
		}
		//---------------------------------------------------
		//SRECファイルを読み込む
		//---------------------------------------------------
		public int LoadDownLoadProgramDataSRecord( ref byte[] dat ) {
			// Reads the S-record file line by line, writes each record's data into dat at its
			// address, and returns one past the highest address written. It returns 0 when no S1
			// to S3 data falls in range, and -1 at the first S1 to S3 record whose checksum fails.
			FileInfo fi = new FileInfo( downLoadProgramFilePath );
			StreamReader sr = fi.OpenText();
			int maxAddr = 0;
			string s;

			while( ( s = sr.ReadLine()) != null ) {
				char[] c = s.ToCharArray();
				// Only lines starting with S are read; S1, S2 and S3 carry 4, 6 or 8 hex digits of
				// address, and other record types such as S0 or S7 to S9 are skipped.
				if( s.StartsWith("S") ) {
					int recsize = 0;
					int tmpIndex = 0;

					tmpIndex++;

					if( s[1] == '1' )recsize = 4;
					if( s[1] == '2' )recsize = 6;
					if( s[1] == '3' )recsize = 8;
					if( recsize > 0 ) {
						tmpIndex++;

						int dataSize1 = 0;
						int dataSize2 = 0;
						int bAddr = 0;
						byte checkSum = 0;
						int i;
						//SRECチェックサムの処理
						for( i = 2;i < c.Length;i+=2 ){
							byte rec = Convert.ToByte(s.Substring(i, 2), 16);
							checkSum += rec;
						}
						if(checkSum != 0xFF){
							sr.Close();
							return -1;
						}

						// dataSize1 is the record's byte count, which covers the address, data and
						// checksum bytes.
						dataSize1 = Convert.ToInt32(s.Substring(tmpIndex, 2), 16);
						tmpIndex += 2;
						bAddr = Convert.ToInt32(s.Substring(tmpIndex, recsize), 16);
						tmpIndex += recsize;

						// Records whose address is 524288 or higher are skipped whole, though
						// their checksum has already been checked.
						if( bAddr < ROM_BUFFER ) {
							//ROMバッファーの拡張
							dataSize2 = (dataSize1 * 2) - (recsize + 2);
							for( i = 0;i < dataSize2/2 && bAddr + i < ROM_BUFFER;i++ ) {
								int addr = bAddr + i;
								dat[addr] = Convert.ToByte(s.Substring(tmpIndex + i*2, 2), 16);
								if( maxAddr <= addr ){
									maxAddr = addr + 1;
								}
							}
						}
					}
				}
			}
			sr.Close();
			return maxAddr;
		}
		//---------------------------------------------------
		//ブートプログラムのダウンロード
		//---------------------------------------------------
		private bool BootProgramMainProc() {
			//バッファ生成
			byte[] pgBuf=new byte[SEND_BYTESIZE_55];         //ブートプログラム送信バッファ
			// The receive buffer has one spare byte beyond the 4096-byte send buffer to hold the
			// echoed copy. The steps run in a fixed order: the 0x00 and then 0x55 handshake,
			// loading the boot file, the two-byte size exchange, sending the data with its echo
			// check, and finally the 0xAA ready byte.
			byte[] rdBuf=new byte[SEND_BYTESIZE_55+sizeof(byte)];     //ブートプログラム受信バッファ
			//接続初期化
			OnAction(	//ここでデリゲート呼出
						EmH8Download.CommConnectionInitStart,
						true
				);
			//ダウンロードプログラム(00)送信
			if( InitConnectSend00()==false){
				//接続初期化の終了＝異常
				OnAction(	//ここでデリゲート呼出
							EmH8Download.CommConnectionInitEnd,
							false
					);
				return false;		// 異常
			}
			//ダウンロードプログラム(55)送信
			if(InitConnectSend55()==false){
				//接続初期化の終了＝異常
				OnAction(	//ここでデリゲート呼出
							EmH8Download.CommConnectionInitEnd,
							false
					);
				return false;		// 異常
			}
			//接続初期化の終了＝正常
			OnAction(	//ここでデリゲート呼出
						EmH8Download.CommConnectionInitEnd,
						true
				);

			//ダウンロードファイルのロード開始
			OnAction(	//ここでデリゲート呼出
						EmH8Download.BootProgramFileLoadStart,
						true
				);
			//ブートプログラムのロード
			int size = LoadBootProgram(ref pgBuf);
			// size is the boot file length in bytes; a missing or empty file, or one over 4096
			// bytes, gives a value below 1 and stops here.
			if(size<1){
				//ダウンロードファイルのロードを終了＝異常
				OnAction(	//ここでデリゲート呼出
							EmH8Download.BootProgramFileLoadEnd,
							false
					);
				return false;
			}

			//ダウンロードファイルのロードを終了＝正常
			OnAction(	//ここでデリゲート呼出
						EmH8Download.BootProgramFileLoadEnd,
						true
				);

			//ブートプログラムのダウンロード開始
			OnAction(	//ここでデリゲート呼出
						EmH8Download.BootProgramSendStart,
						true
				);

			//ブートプログラムサイズ送信
			if(SendBootProgramSize(size) == false){
				//ブートプログラムのダウンロードを終了＝異常
				OnAction(	//ここでデリゲート呼出
							EmH8Download.BootProgramSendEnd,
							false
					);
				return false;		// データ送信開始信号に異常
			}

			//ブートプログラムのダウンロード
			SendBuffClear();
			// The boot image is sent in 1024-byte pieces, with a 10 ms pause before each; for
			// example, 2500 bytes goes out as 1024, 1024 and 452.
			for( int i=0; i < size; i+=1024) {
				Thread.Sleep(10);
				int s;
				s = size - i >= 1024 ? 1024: size - i ;
				byte[] sendbuf = new byte[s];
				Array.Copy(pgBuf,i,sendbuf,0,sendbuf.Length);
				SendComm( sendbuf );	// データ転送

			}

			//ブートプログラムの受信
			if(RecvBootProgramData( rdBuf, size ) == false){
				//ブートプログラムのダウンロードを終了＝異常
				OnAction(	//ここでデリゲート呼出
							EmH8Download.BootProgramSendEnd,
							false
					);
				return false;
			}
			//ブートプログラムの比較
			if( CompareBootProgramData(pgBuf, rdBuf, size) == false ) {
				//ブートプログラムのダウンロードを終了＝比較異常
				OnAction(	//ここでデリゲート呼出
							EmH8Download.BootProgramSendEnd,
							false
				);
				return false;		// 受信データがブートデータと一致でない場合NGを戻す
			}
			// After the echoed copy matches, the device must still send 0xAA before the main
			// program stage can start.
			if(InitConnectRecvAA() == false) {		// 受信データがAAでない場合NGを戻す
				//ブートプログラムのダウンロードを終了＝異常
				OnAction(	//ここでデリゲート呼出
					EmH8Download.BootProgramSendEnd,
					false
					);
				return false;       
			}

			//ブートプログラムのダウンロードを終了＝正常
			OnAction(	//ここでデリゲート呼出
						EmH8Download.BootProgramSendEnd,
						true
				);
			return true;
		}

		//---------------------------------------------------
		//接続時初期化00(マイコンとの接続時のみ必要)時間制
		//---------------------------------------------------
		private bool InitConnectSend00() {
			// Makes up to 1000 rounds, each sending 90 zero bytes and polling once with no pause;
			// success needs a read whose first byte is 0x00, after which the queued zeros are
			// discarded.
			for( int i=0; i<1000; i++ ) {
				byte[] zero = new byte[90];
				byte[] recvzero;

				SendComm(zero);
				recvzero=RecvComm();
				if(recvzero!=null){	//受信データを配列に転送
					if(recvzero[0] == RECV_BYTE_00 ){
						SendBuffClear();
						return true;		//ダウンロードプログラムが始めて現れる位置を取得
					}
				}
			}		//ロードプログラムが見つからない場合NGとする
			return false;
		}
		//---------------------------------------------------
		//接続時初期化AA(マイコンとの接続時のみ必要)時間制
		//---------------------------------------------------
		private bool InitConnectRecvAA() {
			// Polls up to 2000 times with a 1 ms sleep, looking only at the first byte of each
			// read: 0xAA succeeds, 0xFF fails at once, and anything else keeps it waiting.
			for( int i=0; i<RECV_WAIT_MAX; i++ ) {			//受信メッセージ検索時間を長くした（２０００回）
				byte[]	recv=RecvComm();
				if(recv != null){
					if( recv[0] == RECV_BYTE_AA ) {	//受信データからエントリーを判定
						return true;		//ダウンロードプログラムが始めて現れる位置を取得
					}
					if(recv[0] == 0xff){
						return false;
					}
				}
				Thread.Sleep(1);
			}		//ロードプログラムが見つからない場合NGとする
			return false;
		}

		//---------------------------------------------------
		//接続時初期化55(マイコンとの接続時のみ必要)
		//エントリー用のデータを送信する
		//---------------------------------------------------
		private bool InitConnectSend55() {
			// Sends one 0x55 entry byte, then polls up to 1000 times with no pause for a read that
			// starts with 0xAA.
			byte[] entry_id=new byte[]{SEND_BYTE_55};
			SendComm(entry_id);			//エントリー用のデータを配列に入力

			for( int i = 0; i < 1000; i++ ) {	//受信データの比較
				byte[] recv = RecvComm();	//データ受信　受信情報の取得
				if(recv != null){	//受信データを配列に転送
					//必要な情報の取り出し
					if( recv[0] == RECV_BYTE_AA ) {	//受信データからエントリーを判定
						SendBuffClear();
						return true;		//ダウンロードプログラムが始めて現れる位置を取得
					}
				}
			}		//ロードプログラムが見つからない場合NGとする
			return false;
		}

		//---------------------------------------------------
		//ブートプログラムのロード
		//---------------------------------------------------
		private int LoadBootProgram( ref byte[] dat ) {
			// Reads the whole boot file into dat; a file longer than dat makes Read throw, and the
			// catch turns that into -1, as it does a missing file.
			try{
				//実行ファイルパスの算出
				FileInfo fi = new FileInfo( bootProgramFilePath );
				if(!fi.Exists){
					return -1;
				}
				//ファイルアクセスストリーム
				using( FileStream fs = fi.OpenRead() ) {
					//ブートプログラムのread
					fs.Read(dat,0,(int)fi.Length);
				}
				return (int)fi.Length;
			}
			catch{
				//読込みに失敗した場合
				return -1;
			}
		}
		//読み込んだファイルと受信バッファのデータ比較
		private bool CompareBootProgramData(
			byte[]	dat,
			byte[]	dat2,
			int	size)
		{
			// Compares only the first size bytes; dat2 may hold extra bytes beyond them.
			for( int i = 0; i<size; i++){
				if(dat[i] != dat2[i]) {
					return false;
				}
			}
			return true;
		}
		//---------------------------------------------------
		//ブートプログラムサイズの送受信
		//---------------------------------------------------
		private bool SendBootProgramSize( int size) {
			int pos = 0;
			byte[] sendSize = new byte[2];
			byte[] resp = new byte[SEND_BYTESIZE_55];
			//サイズ算出
			sendSize[0] = (byte)(size >> 8);
			sendSize[1] = (byte)(size & 0x0FF);

			SendComm( sendSize );	// ダウンロードプログラムサイズ送信
			// Polls until at least two bytes have come back, failing after RECV_WAIT_MAX polls with
			// nothing.
			int wait = 0;
			while( pos < 2 ){
				byte[] recvBytes;
				recvBytes = RecvComm();	//受信データ読み出し
				if( recvBytes != null ){	//受信データを配列に転送
					foreach( byte b in recvBytes ) {
						resp[pos] = b;
						pos++;
					}
				}
				else if( ++wait > RECV_WAIT_MAX ){
					return false;
				}
				else{
					Thread.Sleep(1);
				}
			}
			if( (sendSize[0] == resp[0])
				&& (sendSize[1] == resp[1]) ) { // ダウンロードプログラムサイズ受信
				return true;
			}else{
				return false;
			}
		}
		//---------------------------------------------------
		// ブートプログラムの受信
		//---------------------------------------------------
		// 
		private bool RecvBootProgramData( byte[] dat, int size ) {
			int pos = 0;
			//＊注＊
			//ＪＡＶＡからシリアル送信すると、常に後ろに１ＣＨまたは２ＣＨ多い受信データが入ってくる。
			//　なぜ２ＣＨかと言うと、０の時、公打ち状態で送信するとバッファにゴミ（１）と正しいデータ（０）と受信してしまう。
			//ちなみに１はエントリーコードではない。
			int wait = 0;
			while( pos<size ) {
				byte[] tmp;
				tmp = RecvComm();	//ＳＩＯから受信データ取得
				if( tmp != null ){
					foreach( byte b in tmp ) {
						dat[pos]=b;
						pos++;
					}
					wait = 0;
				}
				else if( ++wait > RECV_WAIT_MAX ){
					return false;
				}
				else{
					Thread.Sleep(1);
				}
			}
			return true;
		}
	}
}
