/*
 * Turns the uint result codes of controller calls into .NET exceptions through Check, and declares
 * the codes it compares against. An error code has ME_ERR_FLG (bit 31) set and a function group in
 * bits 16 to 25; in most groups an operation in bits 8 to 12 and a detail number in the low byte
 * follow, built by OR-ing the constants below. Check tests the groups in turn with mask tests,
 * maps a few exact codes to specific exceptions or messages, and otherwise throws a plain
 * Exception carrying the code as eight hex digits.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace Melvirix.CNC {
	/// <summary>
	/// Apart from Check, every member is a compile-time uint constant; constants without a modifier
	/// are private to this class, so only the few marked internal can be named from other types.
	/// </summary>
	static class Result {
		/// <summary>
		/// Bit 31. Check returns at once when it is clear, so zero and the bare detail numbers
		/// declared below, such as 66 or 3, pass without an exception; only composed codes that OR
		/// this flag in are failures.
		/// </summary>
		const uint ME_ERR_FLG	= (0x80000000);
	/* ------------------------------------
	   error type
	 */
	const uint ME_SYSFUNC		= (0x00020000);
	/// <summary>
	/// 0x80020000. Check uses it as a mask, so any error code whose group bits include 0x00020000
	/// reaches the system-function branch unless an earlier branch claimed it.
	/// </summary>
	const uint	ME_SYSFUNC_ERR		= (ME_ERR_FLG | ME_SYSFUNC);

	/// <summary>
	/// Detail numbers shared by several groups; they are not errors by themselves but show up as
	/// low bytes of composed codes, e.g. ME_FS_OPEN_FILE_BUSY is 0x80070147 and 0x47 is 71, the
	/// same as ME_COMMON_FILEBUSY.
	/// </summary>
	const uint ME_COMMON_SYNTAXERR	= (64);	/* syntax error */
	const uint ME_COMMON_CONTROLLER	= (65);	/* controller error */
	const uint ME_COMMON_NOFILE	= (66);	/* no file or no directory */
	const uint ME_COMMON_FILESYSTEM	= (67);	/* file system error */
	const uint ME_COMMON_CMDFORMAT	= (68);	/* command format error */
	const uint ME_COMMON_SAMPLINGACTIVE = (69);	/* sampling active */
	const uint ME_COMMON_PLCRUN	= (70);	/* PLC running */
	const uint ME_COMMON_FILEBUSY	= (71);	/* file busy */
	const uint ME_COMMON_STRINGLENGTH	= (72);	/* string too long */
	const uint ME_COMMON_NOTSUPPORTED	= (73);	/* not supported */
	const uint ME_COMMON_PROTECT	= (74);	/* protect */
	const uint ME_COMMON_PGLKC	= (75);	/* Prm change flag at a reset */
	const uint ME_COMMON_EXECUTING  = (76);	/* executing  */
	const uint ME_COMMON_SAFETYPWLOCK = (77);	/* Inside protect level */

	/*
	 * mcFileXxxYyyy	オブジェクト系：プログラム、パラメータ用ファイル
	 */

	/* エラー */
	const uint ME_FILE_BUSY		= (71);	/* Busyエラー */
	const uint ME_FILE_NOFILE		= (ME_COMMON_NOFILE);/* ファイルなし、データなし */
	const uint ME_FILE_NAMELENGTH	= (ME_COMMON_STRINGLENGTH);
	/// <summary>
	/// Detail numbers restart in each group: 144 is ME_FILE_NOTOPEN here and also ME_DATA_ADDR and
	/// ME_OPE_ADDR below, so a detail number has to be read together with its group.
	/// </summary>
	const uint ME_FILE_NOTOPEN	= (144);	/* ファイルがオープンされていない */
	const uint ME_FILE_NODIR		= (145);	/* 存在しないディレクトリ */
	const uint ME_FILE_OPEN		= (146);	/* open失敗 */
	const uint ME_FILE_CREATE		= (147);	/* 新規ファイルの作成失敗 */
	const uint ME_FILE_READERR	= (148);	/* ファイルリード・データ読み出しエラー */
	const uint ME_FILE_WRITEERR	= (149);	/* ファイルライト・データ書き込みエラー */
	const uint ME_FILE_WRITEDATAOVER	= (150);	/* 内部可変長データ列あふれ */
	const uint ME_FILE_WRITEDATANAME	= (151);	/* 内部可変長データ列にデータ名が存在しない */
	const uint ME_FILE_ILLEGALNAME	= (152);	/* 不正なディレクトリ名、ファイル名 */
	const uint ME_FILE_FILEFULL	= (153);	/* ファイル制限オーバー */
	const uint ME_FILE_ALREADYEXIST	= (154);	/* 既に存在する名前があった */
	const uint ME_FILE_NODRIVE	= (155);	/* ドライブが存在しない */
	const uint ME_FILE_UOPEN_FORMAT	= (156);	/* 呼び出し先ユーザオブジェクトのファイル形式エラー */

	/*
	 * mcFile系：PCファイル
	 */
	const uint ME_PCFILE_NOTOPEN	= (160);	/* ファイルがオープンされていない */
	/// <summary>
	/// PC-side file details 160 to 169 overlap the ME_DATA values 160 to 165; the same low byte
	/// appears in ME_PCFILE_REN_NOFILE (0x3a1, and 0xa1 is 161).
	/// </summary>
	const uint ME_PCFILE_NOFILE	= (161);	/* ファイルなし、データなし */
	const uint ME_PCFILE_NODIR	= (162);	/* 存在しないディレクトリ */
	const uint ME_PCFILE_OPEN		= (163);	/* open失敗 */
	const uint ME_PCFILE_CREATE	= (164);	/* 新規ファイルの作成失敗 */
	const uint ME_PCFILE_READERR	= (165);	/* ファイルリード・データ読み出しエラー */
	const uint ME_PCFILE_WRITEERR	= (166);	/* ファイルライト・データ書き込みエラー */
	const uint ME_PCFILE_ILLEGALNAME	= (167);	/* 不正なディレクトリ名、ファイル名 */
	const uint ME_PCFILE_NODRIVE	= (168);	/* ドライブが存在しない */
	const uint ME_PCFILE_NAMELENGTH	= (169);	/* 名称の文字数が仕様の上限を超過 */

	/*
	 * mcData系：データ
	 */

	/* エラー */
	const uint ME_DATA_ADDR		= (144);	/* アドレスコードエラー */
	const uint ME_DATA_SECTION	= (145);	/* セクションエラー */
	const uint ME_DATA_SUBSECTION	= (146);	/* サブセクションエラー */
	const uint ME_DATA_ADDR2		= (147);	/* アドレスコードエラー（比較用） */
	const uint ME_DATA_SECTION2	= (148);	/* セクションエラー（比較用） */
	const uint ME_DATA_SUBSECTION2	= (149);	/* サブセクションエラー（比較用） */
	const uint ME_DATA_SIZE		= (150);	/* データ長エラー */
	const uint ME_DATA_DATATYPE	= (151);	/* データタイプエラー */
	const uint ME_DATA_SIZE2		= (152);	/* データ長エラー（比較用） */
	const uint ME_DATA_DATATYPE2	= (153);	/* データタイプエラー（比較用） */
	const uint ME_DATA_VALUE		= (154);	/* 値指定エラー */
	const uint ME_DATA_READONLY	= (155);	/* Read専用データのWrite */
	const uint ME_DATA_TABLEFULL	= (156);	/* データ列項目あふれ */
	const uint ME_DATA_READERR	= (157);	/* データ読み出しエラー */
	const uint ME_DATA_WRITEERR	= (158);	/* データ書き込みエラー */
	const uint ME_DATA_WRITEONLY	= (159);	/* Writeのみ指定データのRead */
	const uint ME_DATA_AXIS		= (160);	/* 軸指定エラー */
	const uint ME_DATA_DATANUM	= (161);	/* データ個数指定エラー */
	const uint ME_DATA_UOPEN_FORMAT	= (162);	/* 呼び出し先ユーザオブジェクトのファイル形式エラー */
	const uint ME_DATA_NODATA		= (163);	/* 該当データなし */
	const uint ME_DATA_REGIST		= (164);	/* 編集ファイル登録失敗 */
	const uint ME_DATA_RELEASE	= (165);	/* 編集ファイル解除失敗 */

	/*
	 * mcもオブジェクト系：オペレータ
	 */

	/* エラー */
	const uint ME_OPE_ADDR		= (144);	/* アドレスコードエラー */
	const uint ME_OPE_MODE		= (145);	/* モードエラー */
	const uint ME_OPE_VALUE		= (146);	/* 値指定エラー */
	const uint ME_OPE_DATASIZE	= (147);	/* データ長エラー */
	const uint ME_OPE_DATATYPE	= (148);	/* データタイプエラー */
	const uint ME_OPE_LOCALMODE	= (149);	/* LOCALモードエラー */

	/*（ブロック番号）ENQ（ステップ番号）（例外情報）*/
	const uint	ME_OPESRC_PRGFORMAT	= 1;	/* プログラム形式エラー */
	/// <summary>
	/// Numbers 1 to 13 that reappear as the low bits of the ME_OPE_SELECTPRG codes, e.g.
	/// ME_OPE_SELECTPRG_RUNNING is 0x80051003, ending in 3 like ME_OPESRC_RUNNING.
	/// </summary>
	const uint	ME_OPESRC_NOPRG		= 2;	/* プログラム未選択 */
	const uint	ME_OPESRC_RUNNING		= 3;	/* プログラム実行中 */
	const uint	ME_OPESRC_RESET		= 4;	/* リセット中 */
	const uint	ME_OPESRC_LONGPATH		= 5;	/* プログラム掲示文字数超過 */
	const uint	ME_OPESRC_NCPCCOM		= 6;	/* ncpccom.exe通信エラー */
	const uint	ME_OPESRC_TIMEOUT		= 7;	/* ファイルサーバーの応答がない */
	const uint	ME_OPESRC_NBNOTFOUND	= 8;	/* Nブロックが見つからない */
	const uint	ME_OPESRC_TOPSEARCH	= 9;	/* 先頭から探索中 */
	const uint	ME_OPESRC_SEARCHING	= 10;	/* Nブロック探索中 */
	const uint	ME_OPESRC_ALREADYSEARCHED	= 11;	/* 探索済み */
	const uint	ME_OPESRC_OTHERSEARCHING	= 12;	/* 最大2軸 他軸が探索中 */
	const uint	ME_OPESRC_CHECKING	= 13;	/* 干渉チェック中 */

	/*
	 * mcDev系：双方向通信ドライバ
	 */
	const uint	ME_DEV_ALREADYOPEN	= (1);	/* オープン済み */
	/// <summary>
	/// Driver detail numbers; the ME_ENET codes below reuse them as their low bits, e.g.
	/// ME_ENET_NOTCONNECT is 0x8202000A and 0x0A is 10, the value of ME_DEV_NOTCONNECT.
	/// </summary>
	const uint	ME_DEV_NOTOPEN		= (2);	/* オープンされていない */
	const uint	ME_DEV_CARDNOTEXIST	= (4);	/* カードが存在しない */
	const uint	ME_DEV_BADCHANNEL	= (6);	/* 通信路の指定が不正 */
	const uint	ME_DEV_BADFD		= (7);	/* ファイルディスクリプタが不正 */
	const uint	ME_DEV_CANNOTOPEN	= (8);	/* オープンできない */
	const uint	ME_DEV_NOTCONNECT	= (10);	/* 受付可能なコネクション無し */
	const uint	ME_DEV_NOTCLOSE	= (11);	/* クローズしていない通信路あり */
	const uint	ME_DEV_TIMEOUT	= (20);	/* タイムアウト発生 */
	const uint	ME_DEV_DATAERR	= (21);	/* データ異常発生 */
	const uint	ME_DEV_CANCELED	= (22);	/* 通信回線切断 */
	const uint	ME_DEV_ILLEGALSIZE	= (23);	/* 送受信データサイズ不正 */
	const uint	ME_DEV_TASKQUIT	= (24);	/* データモニタタスクが終了していない */
	const uint	ME_DEV_HARDWAREERR	= (25);	/* カードハードウェア異常(サーバ版) */
	const uint	ME_DEV_SYSTEMDOWN	= (26);	/* システムファンクションの資源不足(サーバ版) */
	const uint	ME_DEV_UNKNOWNFUNC	= (50);	/* 不正なファンクションコード */
	const uint	ME_DEV_SETDATAERR	= (51);	/* ハードウェアレジスタへのデータ書き込み異常 */


	/// <summary>
	/// IOCTL codes are ME_SYSFUNC_ERR plus 0x100 plus a detail: ME_SYSFUNC_IOCTL_ADDR is
	/// 0x80020190, and 0x90 is 144, the address detail of the data and operator groups.
	/// </summary>
	const uint	ME_SYSFUNC_IOCTL		= (ME_SYSFUNC_ERR | 0x100);
	const uint	ME_SYSFUNC_IOCTL_ADDR	= (ME_SYSFUNC_ERR | 0x190);
	const uint	ME_SYSFUNC_IOCTL_NOTOPEN	= (ME_SYSFUNC_ERR | 0x102);
	const uint	ME_SYSFUNC_IOCTL_FUNCTION	= (ME_SYSFUNC_ERR | 0x132);
	const uint	ME_SYSFUNC_IOCTL_DATA	= (ME_SYSFUNC_ERR | 0x133);

	/// <summary>
	/// Group 0x00030000 has no branch of its own in Check; because 0x3 contains the 0x2 bit, a code
	/// such as ME_FILE_REN_NOFILE (0x80030342) fails the earlier tests and is reported as System
	/// Function Error: 0x80030342.
	/// </summary>
	const uint	ME_FILE		= (0x00030000);
	const uint	ME_FILE_ERR	= (ME_ERR_FLG | ME_FILE);
	const uint	ME_FILE_DIR	= (ME_ERR_FLG | ME_FILE | 0x100);

	/// <summary>
	/// The operation sits in bits 8 to 11 of ME_FILE codes: 0x6xx for ME_FILE_DISKFREE, 0x7xx for
	/// ME_FILE_DRIVELIST, 0x3xx for ME_FILE_RENAME, 0x8xx for ME_FILE_VERIFY; the low byte is the
	/// detail, e.g. 0x691 ends in 0x91, which is 145, ME_FILE_NODIR.
	/// </summary>
	const uint	ME_FILE_DISKFREE	= (ME_ERR_FLG | ME_FILE | 0x600);
	const uint	ME_FILE_DISKFREE_NODIR		= (ME_ERR_FLG | ME_FILE | 0x691);
	const uint	ME_FILE_DISKFREE_NODRIVE		= (ME_ERR_FLG | ME_FILE | 0x69b);
	const uint	ME_FILE_DISKFREE_FILESYSTEM	= (ME_ERR_FLG | ME_FILE | 0x643);
	const uint	ME_FILE_DISKFREE_NAMELENGTH	= (ME_ERR_FLG | ME_FILE | 0x648);
	/// <summary>
	/// ME_PCFILE variants keep the ME_FILE group but use ME_PCFILE detail numbers: 0x6a2 ends in
	/// 0xa2, which is 162, ME_PCFILE_NODIR.
	/// </summary>
	const uint	ME_PCFILE_DISKFREE_NODIR = (ME_ERR_FLG | ME_FILE | 0x6a2);
	const uint	ME_PCFILE_DISKFREE_NODRIVE = (ME_ERR_FLG | ME_FILE | 0x6a8);

	const uint	ME_FILE_DRIVELIST		= (ME_ERR_FLG | ME_FILE | 0x700);
	const uint	ME_FILE_DRVLIST_DATASIZE		= (ME_ERR_FLG | ME_FILE | 0x701);
	const uint	ME_FILE_DRVLIST_READ			= (ME_ERR_FLG | ME_FILE | 0x794);



	/// <summary>
	/// Group 0x00040000 splits into read (0x1xx) and write (0x2xx) operations; Check has a branch
	/// for each but none for the bare group.
	/// </summary>
	const uint	ME_DATA		= (0x00040000);
	const uint	ME_DATA_ERR	= (ME_ERR_FLG | ME_DATA);

	/// <summary>
	/// Also the mask for Check's read branch: a code matches when it has the error flag, the
	/// 0x00040000 group bit and the 0x100 bit, e.g. ME_DATA_READ_SUBSECT 0x80040192.
	/// </summary>
	const uint	ME_DATA_READ	= (ME_ERR_FLG | ME_DATA | 0x100);
	const uint	ME_DATA_READ_ADDR	= (ME_ERR_FLG | ME_DATA | 0x190);
	const uint	ME_DATA_READ_SECT	= (ME_ERR_FLG | ME_DATA | 0x191);
	const uint	ME_DATA_READ_SUBSECT	= (ME_ERR_FLG | ME_DATA | 0x192);
	const uint	ME_DATA_READ_AXIS	= (ME_ERR_FLG | ME_DATA | 0x1a0);
	const uint	ME_DATA_READ_DATASIZE	= (ME_ERR_FLG | ME_DATA | 0x196);
	const uint	ME_DATA_READ_DATATYPE	= (ME_ERR_FLG | ME_DATA | 0x197);
	const uint	ME_DATA_READ_WRITEONLY	= (ME_ERR_FLG | ME_DATA | 0x19f);
	const uint	ME_DATA_READ_READ	= (ME_ERR_FLG | ME_DATA | 0x19d);
	const uint	ME_DATA_READ_DATANUM	= (ME_ERR_FLG | ME_DATA | 0x1a1);


	/// <summary>
	/// Mask for Check's write branch; the write codes below all lie between 0x200 and 0x2ff, so
	/// none carries the 0x100 bit and none is caught by the read test first.
	/// </summary>
	const uint	ME_DATA_WRITE			= (ME_ERR_FLG | ME_DATA | 0x200);
	const uint	ME_DATA_WRITE_ADDR			= (ME_ERR_FLG | ME_DATA | 0x290);
	const uint	ME_DATA_WRITE_SECT			= (ME_ERR_FLG | ME_DATA | 0x291);
	const uint	ME_DATA_WRITE_SUBSECT		= (ME_ERR_FLG | ME_DATA | 0x292);
	const uint	ME_DATA_WRITE_AXIS			= (ME_ERR_FLG | ME_DATA | 0x2a0);
	const uint	ME_DATA_WRITE_DATASIZE		= (ME_ERR_FLG | ME_DATA | 0x296);
	const uint	ME_DATA_WRITE_DATATYPE		= (ME_ERR_FLG | ME_DATA | 0x297);
	const uint	ME_DATA_WRITE_READONLY		= (ME_ERR_FLG | ME_DATA | 0x29b);
	const uint	ME_DATA_WRITE_WRITE			= (ME_ERR_FLG | ME_DATA | 0x29e);
	const uint	ME_DATA_WRITE_UOPEN_FORMAT	= (ME_ERR_FLG | ME_DATA | 0x2a2);
	const uint	ME_DATA_WRITE_EDTFILE_REGIST	= (ME_ERR_FLG | ME_DATA | 0x2a4);
	const uint	ME_DATA_WRITE_EDTFILE_RELEASE	= (ME_ERR_FLG | ME_DATA | 0x2a5);
	const uint	ME_DATA_WRITE_SAFETYPWLOCK	= (ME_ERR_FLG | ME_DATA | 0x24D);


	/// <summary>
	/// Group 5 (0x00050000) holds the operator codes; its bits include the 0x4 data-group bit, so
	/// Check tests it before the data branches, e.g. ME_OPE_CURRALM 0x80050d00 also has the 0x100
	/// bit of the read mask.
	/// </summary>
	const uint	ME_OPE			= (0x00050000);
	const uint	ME_OPE_ERR			= (ME_ERR_FLG | ME_OPE);
	const uint	ME_OPE_GETPRGBLK		= (ME_ERR_FLG | ME_OPE | 0xc00);
	const uint	ME_OPE_GETPRGBLK_NOS		= (ME_ERR_FLG | ME_OPE | 0xc01);
	const uint	ME_OPE_GETPRGBLK_NOSEARCH	= (ME_ERR_FLG | ME_OPE | 0xc02);
	const uint	ME_OPE_GETPRGBLK_DATAERR	= (ME_ERR_FLG | ME_OPE | 0xc03);
	const uint	ME_OPE_GETPRGBLK_ADDR		= (ME_ERR_FLG | ME_OPE | 0xc90);
	const uint	ME_OPE_GETPRGBLK_DATASIZE	= (ME_ERR_FLG | ME_OPE | 0xc93);
	const uint	ME_OPE_GETPRGBLK_DATATYPE	= (ME_ERR_FLG | ME_OPE | 0xc94);

	const uint	ME_OPE_CURRALM		= (ME_ERR_FLG | ME_OPE | 0xd00);
	const uint	ME_OPE_CURRALM_DATAERR		= (ME_ERR_FLG | ME_OPE | 0xd03);
	const uint	ME_OPE_CURRALM_NOALM		= (ME_ERR_FLG | ME_OPE | 0xd04);
	const uint	ME_OPE_CURRALM_ADDR		= (ME_ERR_FLG | ME_OPE | 0xd90);
	const uint	ME_OPE_CURRALM_DATASIZE		= (ME_ERR_FLG | ME_OPE | 0xd93);
	const uint	ME_OPE_CURRALM_DATATYPE		= (ME_ERR_FLG | ME_OPE | 0xd94);

	const uint	ME_OPE_SELECTPRG		= (ME_ERR_FLG | ME_OPE | 0x1000);
	const uint	ME_OPE_SELECTPRG_PRGFORMAT	= (ME_ERR_FLG | ME_OPE | 0x1001);
	/// <summary>
	/// Two pairs of names share a value: NOTPRG and NOPRG are both 0x80051002, and FILEREAD and
	/// DATATYPE are both 0x80051094, so a switch in Check can list only one name of each pair and
	/// the thrown hex code can't tell them apart.
	/// </summary>
	const uint	ME_OPE_SELECTPRG_NOTPRG		= (ME_ERR_FLG | ME_OPE | 0x1002);
	const uint	ME_OPE_SELECTPRG_NOPRG		= (ME_ERR_FLG | ME_OPE | 0x1002);
	const uint	ME_OPE_SELECTPRG_RUNNING		= (ME_ERR_FLG | ME_OPE | 0x1003);
	const uint	ME_OPE_SELECTPRG_RESET		= (ME_ERR_FLG | ME_OPE | 0x1004);
	const uint	ME_OPE_SELECTPRG_LONGPATH		= (ME_ERR_FLG | ME_OPE | 0x1005);
	const uint	ME_OPE_SELECTPRG_NCPCCOM		= (ME_ERR_FLG | ME_OPE | 0x1006);
	const uint	ME_OPE_SELECTPRG_TIMEOUT		= (ME_ERR_FLG | ME_OPE | 0x1007);
	const uint	ME_OPE_SELECTPRG_SEARCHING		= (ME_ERR_FLG | ME_OPE | 0x100a);
	const uint	ME_OPE_SELECTPRG_CHECKING		= (ME_ERR_FLG | ME_OPE | 0x100d);
	const uint	ME_OPE_SELECTPRG_FILEREAD		= (ME_ERR_FLG | ME_OPE | 0x1094);
	const uint	ME_OPE_SELECTPRG_FILEWRITE	= (ME_ERR_FLG | ME_OPE | 0x1095);
	const uint	ME_OPE_SELECTPRG_FILESYSTEM	= (ME_ERR_FLG | ME_OPE | 0x1043);
	const uint	ME_OPE_SELECTPRG_DATATYPE		= (ME_ERR_FLG | ME_OPE | 0x1094);
	const uint	ME_OPE_SELECTPRG_ADDR		= (ME_ERR_FLG | ME_OPE | 0x1090);
	const uint	ME_OPE_SELECTPRG_MODE		= (ME_ERR_FLG | ME_OPE | 0x1091);
	const uint	ME_OPE_SELECTPRG_NOTSUPPORTED	= (ME_ERR_FLG | ME_OPE | 0x1049);
	const uint	ME_OPE_SELECTPRG_PGLKC		= (ME_ERR_FLG | ME_OPE | 0x104B);

	/// <summary>
	/// Group 7 (0x00070000) contains the bits of groups 5, 4, 3, 2 and 1, so Check tests it first;
	/// placed later, a code such as 0x80070147 would match the operator mask instead.
	/// </summary>
	const uint	ME_FS_FILE		= (0x00070000);
	const uint	ME_FS_FILE_ERR		= (ME_ERR_FLG | ME_FS_FILE);
	const uint	ME_FS_OPEN_FILE		= (ME_ERR_FLG | ME_FS_FILE | 0x100);
	const uint	ME_FS_OPEN_FILE_FILEFULL	= (ME_ERR_FLG | ME_FS_FILE | 0x199);
	const uint	ME_FS_OPEN_FILE_ALREADYOPEN	= (ME_ERR_FLG | ME_FS_FILE | 0x192);
	const uint	ME_FS_OPEN_FILE_BUSY	= (ME_ERR_FLG | ME_FS_FILE | 0x147);
	internal  const uint	ME_FS_OPEN_FILE_OPEN	= (ME_ERR_FLG | ME_FS_FILE | 0x142);
	const uint	ME_FS_OPEN_FILE_MALLOC	= (ME_ERR_FLG | ME_FS_FILE | 0x140);
	const uint	ME_FS_OPEN_FILE_NOTSUPPORTED	= (ME_ERR_FLG | ME_FS_FILE | 0x149);
	const uint	ME_FS_OPEN_FILE_NODRIVE	= (ME_ERR_FLG | ME_FS_FILE | 0x19b);
	const uint	ME_FS_OPEN_FILE_NAMELENGTH	= (ME_ERR_FLG | ME_FS_FILE | 0x148);

	const uint	ME_FS_LSEEK_FILE	= (ME_ERR_FLG | ME_FS_FILE | 0x600);
	const uint	ME_FS_LSEEK_FILE_NOTOPEN	= (ME_ERR_FLG | ME_FS_FILE | 0x690);
	const uint	ME_FS_LSEEK_FILE_FUNCTION	= (ME_ERR_FLG | ME_FS_FILE | 0x644);
	const uint	ME_FS_LSEEK_FILE_SEEKERR	= (ME_ERR_FLG | ME_FS_FILE | 0x640);

	/// <summary>
	/// Rename codes return to the ME_FILE group (0x00030000) though they sit among FS constants;
	/// ME_FILE_RENAME 0x80030300 and ME_FS_RENAME_FILE 0x80070800 are separate codes that reach
	/// different Check branches.
	/// </summary>
	const uint	ME_FILE_RENAME			= (ME_ERR_FLG | ME_FILE | 0x300);
	const uint	ME_FILE_REN_FILEEXIST		= (ME_ERR_FLG | ME_FILE | 0x301);
	const uint	ME_FILE_REN_NODIR			= (ME_ERR_FLG | ME_FILE | 0x391);
	internal const uint	ME_FILE_REN_NOFILE		= (ME_ERR_FLG | ME_FILE | 0x342);
	const uint	ME_FILE_REN_ILLEGALNAME		= (ME_ERR_FLG | ME_FILE | 0x398);
	const uint	ME_FILE_REN_BUSY			= (ME_ERR_FLG | ME_FILE | 0x347);
	const uint	ME_FILE_REN_NODRIVE		= (ME_ERR_FLG | ME_FILE | 0x39b);
	const uint	ME_FILE_REN_FILESYSTEM		= (ME_ERR_FLG | ME_FILE | 0x343);
	const uint	ME_FILE_REN_NOTRENAME		= (ME_ERR_FLG | ME_FILE | 0x303);
	const uint	ME_FILE_REN_SAMENAME		= (ME_ERR_FLG | ME_FILE | 0x305);
	const uint	ME_FILE_REN_NAMELENGTH	= (ME_ERR_FLG | ME_FILE | 0x348);

	const uint	ME_PCFILE_REN_FILEEXIST		= (ME_ERR_FLG | ME_FILE | 0x302);
	const uint	ME_PCFILE_REN_NODIR		= (ME_ERR_FLG | ME_FILE | 0x3a2);
	const uint	ME_PCFILE_REN_NOFILE		= (ME_ERR_FLG | ME_FILE | 0x3a1);
	const uint	ME_PCFILE_REN_ILLEGALNAME	= (ME_ERR_FLG | ME_FILE | 0x3a7);
	const uint	ME_PCFILE_REN_NOTRENAME	= (ME_ERR_FLG | ME_FILE | 0x304);
	const uint	ME_PCFILE_REN_SAMENAME	= (ME_ERR_FLG | ME_FILE | 0x306);
	const uint	ME_PCFILE_REN_NODRIVE		= (ME_ERR_FLG | ME_FILE | 0x3a8);

	/// <summary>
	/// Remove codes use operation 0x7xx in group 7; only ME_FS_REMOVE_FILE_ALREADYOPEN gets its own
	/// exception type in Check, FileLoadException.
	/// </summary>
	const uint	ME_FS_REMOVE_FILE		= (ME_ERR_FLG | ME_FS_FILE | 0x700);
	const uint	ME_FS_REMOVE_FILE_ALREADYOPEN	= (ME_ERR_FLG | ME_FS_FILE | 0x792);
	const uint	ME_FS_REMOVE_FILE_BUSY	= (ME_ERR_FLG | ME_FS_FILE | 0x747);
	internal  const uint	ME_FS_REMOVE_FILE_NOFILE	= (ME_ERR_FLG | ME_FS_FILE | 0x742);
	const uint	ME_FS_REMOVE_FILE_REMOVEERR	= (ME_ERR_FLG | ME_FS_FILE | 0x740);
	const uint	ME_FS_REMOVE_FILE_NOTSUPPORTED	= (ME_ERR_FLG | ME_FS_FILE | 0x749);
	const uint	ME_FS_REMOVE_FILE_NODRIVE	= (ME_ERR_FLG | ME_FS_FILE | 0x79b);
	const uint	ME_FS_REMOVE_FILE_NAMELENGTH	= (ME_ERR_FLG | ME_FS_FILE | 0x748);

	const uint	ME_FS_RENAME_FILE		= (ME_ERR_FLG | ME_FS_FILE | 0x800);
	internal  const uint	ME_FS_RENAME_FILE_NOFILE	= (ME_ERR_FLG | ME_FS_FILE | 0x842);
	const uint	ME_FS_RENAME_FILE_ALREADYOPEN	= (ME_ERR_FLG | ME_FS_FILE | 0x892);
	const uint	ME_FS_RENAME_FILE_FILEFULL	= (ME_ERR_FLG | ME_FS_FILE | 0x899);
	const uint	ME_FS_RENAME_FILE_NOTRENAME	= (ME_ERR_FLG | ME_FS_FILE | 0x843);
	const uint	ME_FS_RENAME_FILE_NOTSUPPORTED	= (ME_ERR_FLG | ME_FS_FILE | 0x849);
	const uint	ME_FS_RENAME_FILE_NODRIVE	= (ME_ERR_FLG | ME_FS_FILE | 0x89b);
	const uint	ME_FS_RENAME_FILE_NAMELENGTH	= (ME_ERR_FLG | ME_FS_FILE | 0x848);

	/// <summary>
	/// ME_FILE_VERIFY and ME_FS_RENAME_FILE share the operation bits 0x800 and differ only in the
	/// group, 0x80030800 versus 0x80070800; some details also match in the low 12 bits, e.g. both
	/// NAMELENGTH codes end in 0x848.
	/// </summary>
	const uint	ME_FILE_VERIFY		= (ME_ERR_FLG | ME_FILE | 0x800);
	const uint	ME_FILE_VERIFY_NODIR		= (ME_ERR_FLG | ME_FILE | 0x891);
	const uint	ME_FILE_VERIFY_NOFILE		= (ME_ERR_FLG | ME_FILE | 0x842);
	const uint	ME_FILE_VERIFY_ILLEGALNAME	= (ME_ERR_FLG | ME_FILE | 0x898);
	const uint	ME_FILE_VERIFY_READ		= (ME_ERR_FLG | ME_FILE | 0x894);
	const uint	ME_FILE_VERIFY_NODRIVE	= (ME_ERR_FLG | ME_FILE | 0x89b);
	const uint	ME_FILE_VERIFY_FILESYSTEM	= (ME_ERR_FLG | ME_FILE | 0x843);
	const uint	ME_FILE_VERIFY_NAMELENGTH	= (ME_ERR_FLG | ME_FILE | 0x848);
	const uint	ME_FILE_VERIFY_DIFFER	= (ME_ERR_FLG | ME_FILE | 0x805);
	const uint	ME_FILE_VERIFY_NOTSUPPORTED	= (ME_ERR_FLG | ME_FILE | 0x849);
	const uint	ME_PCFILE_VERIFY_NODIR	= (ME_ERR_FLG | ME_FILE | 0x8a2);
	const uint	ME_PCFILE_VERIFY_NOFILE	= (ME_ERR_FLG | ME_FILE | 0x8a1);
	const uint	ME_PCFILE_VERIFY_OPEN	= (ME_ERR_FLG | ME_FILE | 0x8a3);
	const uint	ME_PCFILE_VERIFY_NODRIVE	= (ME_ERR_FLG | ME_FILE | 0x8a8);


	/// <summary>
	/// Directory-open codes use 0xa00; the NODIR and NODRIVE codes here are the ones Check turns
	/// into DirectoryNotFoundException and DriveNotFoundException.
	/// </summary>
	const uint	ME_FS_OPEN_DIRECTORY	= (ME_ERR_FLG | ME_FS_FILE | 0xa00);
	const uint	ME_FS_OPEN_DIR_FILEFULL	= (ME_ERR_FLG | ME_FS_FILE | 0xa99);
	const uint	ME_FS_OPEN_DIR_NOTOPEN	= (ME_ERR_FLG | ME_FS_FILE | 0xa92);
	const uint	ME_FS_OPEN_DIR_BUSY	= (ME_ERR_FLG | ME_FS_FILE | 0xa47);
	const uint	ME_FS_OPEN_DIR_NODIR	= (ME_ERR_FLG | ME_FS_FILE | 0xa91);
	const uint	ME_FS_OPEN_DIR_MALLOC	= (ME_ERR_FLG | ME_FS_FILE | 0xa40);
	const uint	ME_FS_OPEN_DIR_NOTSUPPORTED	= (ME_ERR_FLG | ME_FS_FILE | 0xa49);
	internal  const uint	ME_FS_OPEN_DIR_NODRIVE	= (ME_ERR_FLG | ME_FS_FILE | 0xa9b);
	const uint	ME_FS_OPEN_DIR_NAMELENGTH	= (ME_ERR_FLG | ME_FS_FILE | 0xa48);

	/// <summary>
	/// All four directory-read codes (0xb00) are internal, so other types in the assembly can
	/// compare results against them; Check has no case for them and they end as FS File Error with
	/// the hex code.
	/// </summary>
	internal  const uint	ME_FS_READ_DIRECTORY	= (ME_ERR_FLG | ME_FS_FILE | 0xb00);
	internal  const uint	ME_FS_READ_DIR_NOTOPEN	= (ME_ERR_FLG | ME_FS_FILE | 0xb90);
	internal  const uint	ME_FS_READ_DIR_NODIR		= (ME_ERR_FLG | ME_FS_FILE | 0xb91);
	internal  const uint	ME_FS_READ_DIR_DATASIZE	= (ME_ERR_FLG | ME_FS_FILE | 0xb96);



	/// <summary>
	/// ME_SYS codes such as ME_SYS_MALLOC (0x81008001) fail every group test in Check, since the
	/// PC-system mask also needs bit 0x00010000, and fall through to the final generic Error
	/// message.
	/// </summary>
	const uint ME_SYS			= (0x01000000);
	const uint	ME_SYS_ERR			= (ME_ERR_FLG | ME_SYS);
	const uint	ME_SYS_OS				= (ME_ERR_FLG | ME_SYS | 0x8000);
	const uint	ME_SYS_MALLOC			= (ME_ERR_FLG | ME_SYS | 0x8001);

	const uint ME_PCSYS			= (0x01010000);
	const uint	ME_PCSYS_ERR			= (ME_ERR_FLG | ME_PCSYS);
	const uint	ME_PCSYS_OS				= (ME_ERR_FLG | ME_PCSYS | 0x8000);
	const uint	ME_PCSYS_MALLOC		= (ME_ERR_FLG | ME_PCSYS | 0x8001);
	const uint	ME_PCSYS_MLOCK			= (ME_ERR_FLG | ME_PCSYS | 0x8002);
	const uint	ME_PCSYS_SEMAPHRE		= (ME_ERR_FLG | ME_PCSYS | 0x8003);
	const uint	ME_PCSYS_TRANSLATION	= (ME_ERR_FLG | ME_PCSYS | 0x8004);
	const uint	ME_PCSYS_VALUE		= (ME_ERR_FLG | ME_PCSYS | 0x809a);

	/// <summary>
	/// Ethernet codes put the driver detail straight into the low bits with no operation field;
	/// among these constants only this group sets bit 0x02000000.
	/// </summary>
	const uint	ME_ENET		= (0x02020000);
	const uint	ME_ENET_ERR		= (ME_ERR_FLG | ME_ENET);
	const uint	ME_ENET_ALREADYOPEN	= (ME_ERR_FLG | ME_ENET | 0x001);
	const uint	ME_ENET_NOTOPEN	= (ME_ERR_FLG | ME_ENET | 0x002);
	const uint	ME_ENET_CARDNOTEXIST	= (ME_ERR_FLG | ME_ENET | 0x004);
	const uint	ME_ENET_BADCHANNEL	= (ME_ERR_FLG | ME_ENET | 0x006);
	const uint	ME_ENET_BADFD	= (ME_ERR_FLG | ME_ENET | 0x007);
	const uint	ME_ENET_NOTCONNECT	= (ME_ERR_FLG | ME_ENET | 0x00A);
	const uint	ME_ENET_NOTCLOSE	= (ME_ERR_FLG | ME_ENET | 0x00B);
	const uint	ME_ENET_TIMEOUT	= (ME_ERR_FLG | ME_ENET | 0x014);
	const uint	ME_ENET_DATAERR	= (ME_ERR_FLG | ME_ENET | 0x015);
	const uint	ME_ENET_CANCELED	= (ME_ERR_FLG | ME_ENET | 0x016);
	const uint	ME_ENET_ILLEGALSIZE	= (ME_ERR_FLG | ME_ENET | 0x017);
	const uint	ME_ENET_TASKQUIT	= (ME_ERR_FLG | ME_ENET | 0x018);
	const uint	ME_ENET_UNKNOWNFUNC	= (ME_ERR_FLG | ME_ENET | 0x032);
	const uint	ME_ENET_SETDATAERR	= (ME_ERR_FLG | ME_ENET | 0x033);





		/// <summary>
		/// Returns normally for a code without the error flag and otherwise always throws. Branches
		/// are tried in order: FS file, operator, data read, data write, Ethernet, system function,
		/// PC system, then a catch-all; within a branch a switch picks a message or exception type
		/// for known codes and the rest get that branch's hex-formatted message.
		/// </summary>
		public static void Check(uint result) {
			if ((result & Result.ME_ERR_FLG) == 0)
				return;

			// With a debugger attached, execution stops here for every failing code before any
			// exception is built, whether or not a caller later catches it.
			if (Debugger.IsAttached) {
				Debugger.Break();
			}

			// Containment test, not equality: (result & mask) == mask holds when all mask bits are
			// set, so a code with extra group bits matches too, which is why the order of the
			// branches matters.
			if ((result & ME_FS_FILE_ERR) == ME_FS_FILE_ERR) {
				switch (result) {
					case Result.ME_FS_OPEN_FILE_OPEN:
						throw new Exception("File cannot be opened");
					case Result.ME_FS_REMOVE_FILE_ALREADYOPEN:
						throw new FileLoadException("File is in use");
					case Result.ME_FS_OPEN_DIR_NODIR:
						throw new DirectoryNotFoundException();
					case Result.ME_FS_OPEN_DIR_NODRIVE:
						throw new DriveNotFoundException();
				}
				// Unlisted FS codes land here with the code as eight uppercase hex digits, e.g.
				// ME_FS_OPEN_FILE_BUSY gives FS File Error: 0x80070147.
				throw new Exception(string.Format("FS File Error: 0x{0:X8}", result));
			}

			// Operator codes reach here only after the FS test fails; the GETPRGBLK and CURRALM
			// data-size codes share one message.
			if ((result & ME_OPE_ERR) == ME_OPE_ERR) {
				switch (result) {
					case Result.ME_OPE_GETPRGBLK_DATASIZE:
					case Result.ME_OPE_CURRALM_DATASIZE:
						throw new Exception("Data Size Error");

					case Result.ME_OPE_SELECTPRG_NCPCCOM:
						throw new Exception("Unable to communicate with PC-side file server (ncpccom.exe)");

					case Result.ME_OPE_SELECTPRG_RUNNING:
						throw new Exception("A program is currently running.");
				}
				throw new Exception(string.Format("Operator Error: 0x{0:X8}", result));
			}


			// Tested after the FS and operator branches, whose groups also carry the 0x4 bit;
			// ME_DATA_READ_DATASIZE and the other unlisted read codes get the generic Data Read
			// Error text.
			if ((result & ME_DATA_READ) == ME_DATA_READ) {
				switch (result) {
					case Result.ME_DATA_READ_ADDR:
						throw new Exception("Data read error: bad address");

					case Result.ME_DATA_READ_SUBSECT:
						// Subsection failures throw BadSubsectionException here and in the write
						// branch, so callers can catch them apart from the plain Exception thrown
						// for other codes.
						throw new BadSubsectionException("Data read error: bad subsection number");

					case Result.ME_DATA_READ_AXIS:
						throw new Exception("Data read error: bad axis");
						
					case Result.ME_DATA_READ_WRITEONLY:
						throw new Exception("Data read error: writable only");
					case Result.ME_DATA_READ_READ:
						throw new Exception("Data read error: unable to read data");
				}
				throw new Exception(string.Format("Data Read Error: 0x{0:X8}", result));
			}

			// Write codes carry 0x200 but not 0x100, so they fail the read test above and reach
			// this one, e.g. ME_DATA_WRITE_ADDR 0x80040290.
			if ((result & ME_DATA_WRITE) == ME_DATA_WRITE) {
				switch (result) {
					case Result.ME_DATA_WRITE_ADDR:
						throw new Exception("Data write Error : Bad address");


					case Result.ME_DATA_WRITE_SUBSECT:
						throw new BadSubsectionException("Data write error: bad subsection number");

					case Result.ME_DATA_WRITE_DATATYPE:
						throw new Exception("Data write type Error");

					case Result.ME_DATA_WRITE_READONLY:
						// Read-only writes get ReadOnlyItemException, a type callers can catch
						// separately from the generic write error.
						throw new ReadOnlyItemException("Data write Error : Read-Only item");

					case Result.ME_DATA_WRITE_WRITE:
						throw new Exception("Data write Error : Unable to write");
				}
				throw new Exception(string.Format("Data Write Error: 0x{0:X8}", result));
			}

			// The mask lacks ME_ERR_FLG because the flag was already required at the top; this
			// branch must precede the system-function one because ME_ENET's bits include
			// 0x00020000.
			if ((result & ME_ENET) == ME_ENET) {
				switch (result) {
					case Result.ME_ENET_NOTCONNECT:
						throw new Exception("Device not connected");
				}
				throw new Exception(string.Format("Ethernet Error: 0x{0:X8}", result));
			}

			// Reached by ME_SYSFUNC codes and, as traced at ME_FILE, by ME_FILE-group codes too;
			// only the IOCTL address and function codes get their own messages.
			if ((result & ME_SYSFUNC_ERR) == ME_SYSFUNC_ERR) {
				switch (result) {
					case ME_SYSFUNC_IOCTL_ADDR:
						throw new Exception("Invalid NC Address");

					case ME_SYSFUNC_IOCTL_FUNCTION:
						throw new Exception("Unknown IOCTL Function");
				}
				throw new Exception(string.Format("System Function Error: 0x{0:X8}", result));
			}

			// Matches only codes with both 0x01000000 and 0x00010000 set, that is the ME_PCSYS
			// group; ME_PCSYS_OS and ME_PCSYS_VALUE end with the generic PC System Error text.
			if ((result & ME_PCSYS_ERR) == ME_PCSYS_ERR) {
				switch (result) {
					case Result.ME_PCSYS_MALLOC:
						throw new Exception("Malloc Error");

					case Result.ME_PCSYS_MLOCK:
						throw new Exception("Mlock Error");

					case Result.ME_PCSYS_SEMAPHRE:
						throw new Exception("Semaphore Error");
				}
				throw new Exception(string.Format("PC System Error: 0x{0:X8}", result));
			}

			// Catch-all for flagged codes no branch matched, such as the ME_SYS group:
			// ME_SYS_MALLOC gives Error: 0x81008001.
			throw new Exception(string.Format("Error: 0x{0:X8}", result));
		}

	}
}
