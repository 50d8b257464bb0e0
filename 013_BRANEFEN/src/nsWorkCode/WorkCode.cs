using System.Windows.Forms;

namespace nsWorkCode
{
	// TYPE
	public enum ParamCodeType
	{
		/// <summary>
		/// Members other than NOTHING name which kind of parameter a value is. NOTHING is the final
		/// member and sits outside them.
		/// </summary>
		WorkCode,
		LoginID,
		Password,
		NOTHING
	};

	/// <summary>
	/// Holds only constants. Every request code is four characters: a two-letter group prefix
	/// followed by a two-digit number.
	/// </summary>
	internal class WorkCode
	{
		public WorkCode()
		{
		}

		/// <summary>
		/// Values in this struct are sent as request codes, so each must stay unique. Renumbering
		/// one changes which request the other side receives.
		/// </summary>
		public struct WorkCd
		{
			// 파일 버젼 체크
			public const string FILEVERSION		= "VS01";
			// 최신 파일 버젼 체크
			public const string FILECHECK		= "VS02";
			// 파일 다운 요청
			public const string FILEDOWN		= "VS03";
			// 파일 다운 요청
			public const string FTPFILEDOWN		= "VS04";
			
			// 파일 다운로드 버젼 체크
			public const string DOWNLOAD_VERSION   = "VS11"; 


			// 설비 공정명
			public const string PROCESS			= "CM01";
			// 설비 작업장
			public const string WORKSPACE		= "CM02";
			// 설비 LIST
			public const string FACILITY		= "CM03";
			// 작업자 LIST
			public const string OPERTOR		    = "CM04";

			/// <summary>
			/// Has no description of its own. It sits in the CM group between the operator list and
			/// the previous-operator lookup.
			/// </summary>
			public const string WORKSPACE_INFORM_REVIEW	= "CM05";

			/// <summary>
			/// 이전 작업자 ID 가져오기
			/// PIN No 유효성 체크를 위한 Wrokcode
			/// </summary>
			public const string LAST_OPERTOR  = "CM06";	
 

			// 설비 작업 시작
			public const string WORK_START		= "CM10";
			// 설비 작업 취소
			public const string WORK_CANCEL		= "CM11";
			// 설비 작업 종료
			public const string WORK_END		= "CM12";
			// 설비 현재 작업 정보
			public const string WORK_STATUS		= "CM21";



			// SQL Procedure Repository
			public const string SQLPROCEDURE	= "CM98";
			// SQL Query Repository
			public const string SQLQUERY		= "CM99";

			//=========================================================
			// 공통(PrintOut, Validdate)
			//=========================================================

			// Lot 작업지시서
			public const string PO_REVIEW		= "PO01";

			//=========================================================
			// 생산(Lot 관리)
			//=========================================================

			// Lot 종합정보 조회
			public const string PO_LOT_REVIEW	= "PO11";
			// Lot 작업 시작
			public const string PO_LOT_START	= "PO12";
			// Lot 작업 종료
			public const string PO_LOT_END		= "PO13";
			// Lot 작업 취소
			public const string PO_LOT_CANCEL	= "PO14";
			// FM(Lot 편집대상 생성)
			public const string PO_FM_WORK_GET	= "PO15";
			// FM(Lot 편집대상 생성)
			public const string PO_FM_LOT_RESULT_GET = "PO16";

			//=========================================================
			// 생산(Scan 관리)
			//=========================================================

			// Scan 조회
			public const string PO_SCAN_REVIEW	= "PO21";
			// Scan 추가
			public const string PO_SCAN_ADD		= "PO22";
			// Scan 삭제
			public const string PO_SCAN_DEL		= "PO23";
			// Scan 정보 수정
			public const string PO_SCAN_UPDATE	= "PO24";

			// Lot 실적수량 조회
			public const string PO_LOT_QTY		= "PO25";
			// Lot 작업정보_투입원료정보 조회
			public const string PO_WORK_MATERIAL_GET = "PO26";
			// Scan DATA 조회
			public const string PO_SCANDATA_REVIEW	 = "PO27";

			//=========================================================
			// 생산(재고관리)
			//=========================================================

			// 작업정보 조회
			public const string PO_STOCK_WORK_GET	= "PO31";
			// 설비정보(기준) 조회
			public const string PO_STOCK_FACILITY_GET	= "PO32";

			//=========================================================
			// 생산(불량분석)
			//=========================================================

			// 불량분석 조회
			public const string PO_BAD_REVIEW	= "PO41";
			// 불량분석 등록
			public const string PO_BAD_INSERT	= "PO42";
			// 불량분석 수정
			public const string PO_BAD_UPDATE	= "PO43";


			// PLC
			//=========================================================


			// PLC() 작업정보 조회
			public const string PO_FM_GET_INFO	= "PO50";
			// PLC() 작업상태 조회
			public const string PO_FM_SET_AUTO	= "PO51";

			// PLC() 적정샷수 설정
			public const string PO_FM_SET_SHOT_CNT	= "PO52";
			// PLC() 적정샷수 조회
			public const string PO_FM_SET_SHOT_REV_CNT	= "PO53";
			// PLC() SET Cavity 설정
			public const string PO_FM_SET_CAVITY	= "PO54";
			// PLC() Lot 수량(shot) 설정
			public const string PO_FM_SET_LOT_DEEP	= "PO55";
			// PLC() Lot 수량(양품) 설정
			public const string PO_FM_SET_WORK_QTY	= "PO56";

			// PLC() 가동완료
			public const string PO_FM_WORK_LOT_FINISH_SET	= "PO57";
			// PLC() 작업종료
			public const string PO_FM_WORK_END_SET			= "PO58";

			// PLC() 작업정보 조회
			public const string PO_FM_CAST_GET	= "PO61";
			// PLC() 작업상태 조회
			public const string PO_FM_CAST_SET	= "PO62";

			// PLC Data Get
			public const string PO_FM_PLC_INFO_GET		= "PO71";
			/// <summary>
			/// Shares the PO7x prefix with PO_FM_PLC_INFO_GET and, like it, is a GET request.
			/// </summary>
			public const string PO_FM_PLC_INFO_A_GET	= "PO72";
			/// <summary>
			/// Belongs to the same PO7x GET group. Keep it at PO73 unless the receiving side is
			/// renumbered as well.
			/// </summary>
			public const string PO_FM_PLC_INFO_JOB_STATE_GET = "PO73";


			//=========================================================
			//생산(재고관리)
			// 사출 이적 작업정보 Get
			public const string PO_STOCK_MOVE_GET	= "PO81";

			//=========================================================
			// 정지작업 지시서
			//=========================================================
			// 정지정보 조회
			public const string STOPWORK_REVIEW			= "WS41";
			// 정지정보_중분류 조회
			public const string STOPWORK_M_REVIEW		= "WS42";
			// 정지정보_소분류 조회
			public const string STOPWORK_S_REVIEW		= "WS43";
			// 정지작업 시작
			public const string STOPWORK_START			= "WS44";
			// 정지작업 종료
			public const string STOPWORK_END			= "WS45";
			// 정지작업 취소
			public const string STOPWORK_CANCEL			= "WS46";

			//=========================================================
			// 라벨 PRINT OUT
			//=========================================================
			// 작업표준서 라벨
			public const string LABEL_WORK_REVIEW	= "LP01";
			// LOT 라벨
			public const string LABEL_LOT_REVIEW	= "LP02";
			// 유효기간 라벨
			public const string LABEL_VALIDDATE_REVIEW		= "LP03";
			// PRINTOUT
			public const string LABEL_PRINTOUT				= "LP04";
		}
	}
}
