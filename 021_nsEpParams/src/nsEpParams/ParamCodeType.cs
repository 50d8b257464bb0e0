namespace nsEpParams
{
  /// <summary> 
  /// 파일 전송에 필요한 버전정보를 포함한다.
  /// </summary> 
  public enum ParamCodeType
  {
    /// <summary> 
    /// 설치디렉토리
    /// </summary> 
    HomeDir         = 0,
    /// <summary> 
    /// 서버IP
    /// </summary> 
    ServerIP        ,
    /// <summary> 
    /// 서버Port 번호
    /// </summary> 
    PortNO          , 
    /// <summary> 
    /// 공장코드   
    /// </summary> 
    FactoryCD       , 
    /// <summary> 
    /// 공장명    
    /// </summary> 
    FactoryNM      , 
    /// <summary> 
    /// 공정코드   
    /// </summary> 
    ProcessCD      , 
    /// <summary> 
    /// 공정명    
    /// </summary> 
    ProcessNM      , 
    /// <summary> 
    /// 작업장코드  
    /// </summary> 
    WorkSpaceCD    , 
    /// <summary> 
    /// 작업장명   
    /// </summary> 
    WorkSpaceNM    , 
    /// <summary> 
    /// 설비코드   
    /// </summary> 
    FacilityCD     , 
    /// <summary> 
    /// 설비명    
    /// </summary> 
    FacilityNM     , 
    /// <summary> 
    /// 작업자코드  
    /// </summary> 
    OperatorCD     , 
    /// <summary> 
    /// 작업자명   
    /// </summary> 
    OperatorNM     , 
    /// <summary> 
    /// 작업지시번호 
    /// </summary> 
    WORDK_ORD_NO   , 
    /// <summary> 
    /// 실적번호  
    /// </summary> 
    RESULT_NO      , 
    /// <summary> 
    /// 실적SEQ  
    /// </summary> 
    RESULT_SEQ     , 
    /// <summary> 
    /// LOT번호  
    /// </summary> 
    LOT_NO         , 
    /// <summary> 
    /// 제품코드  
    /// </summary> 
    ITEM_CD        , 
    /// <summary> 
    /// 생산량   
    /// </summary> 
    PROD_QTY       , 
    /// <summary> 
    /// Null
    /// </summary> 
    NOTHING       ,
    // VELDERIA(017) 가 읽는 이름 (같은 번호)
    szHomeDir = HomeDir, szSERVER_IP = ServerIP, szPORT_NO = PortNO, szFACTORY_CD = FactoryCD, szFACTORY_NM = FactoryNM,
    szPROCESS_CD = ProcessCD, szPROCESS_NM = ProcessNM, szWORKSPACE_CD = WorkSpaceCD, szWORKSPACE_NM = WorkSpaceNM,
    szFACILITY_CD = FacilityCD, szFACILITY_NM = FacilityNM, szOPERATOR_CD = OperatorCD, szOPERATOR_NM = OperatorNM,
    szWORK_ORD_NO = WORDK_ORD_NO, szRESULT_NO = RESULT_NO,
    // BRANEFEN_CM02(018) 가 읽는 이름 (같은 번호)
    HOMEDIR = HomeDir, SERVER_IP = ServerIP, PORT_NO = PortNO, FACTORY_CD = FactoryCD, FACTORY_NM = FactoryNM,
    PROCESS_CD = ProcessCD, PROCESS_NM = ProcessNM, WORKSCENTER_CD = WorkSpaceCD, WORKSCENTER_NM = WorkSpaceNM,
    EQUIPMENT_CD = FacilityCD, EQUIPMENT_NM = FacilityNM, OPERATOR_CD = OperatorCD, OPERATOR_NM = OperatorNM,
    WORK_ORD_NO = WORDK_ORD_NO,
    /// <summary> 
    /// 다중 파라미터 구분자 (MultiParam)
    /// </summary> 
    PARAM_DELIM     = 0x06
  } 
} 
