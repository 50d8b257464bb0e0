-- 공정 10 (배합, BRANEFEN_A012) 화면용 추가 자료 (issue 9): 프로그램 도움말 (POP_B0006P1)
CREATE TABLE B_PROGRAM_HELP (PLANT_CD TEXT, WC_MGR TEXT, HELP_PRG_GRP_CD TEXT, HELP_PRG_CD TEXT, HELP_PRG_DIV_CD TEXT, HELP_TITLE TEXT, HELP_TEXT TEXT);
INSERT INTO B_PROGRAM_HELP VALUES
 ('P100','10','BRANEFEN_A012.BRANEFEN_A012','MES_APP_P10.APP_P1000M1>MES_APP_P00.APP_P1001M1','','지시현황',
  '1. 아래 설비 버튼으로 설비를 고릅니다.
2. 작업지시를 고르고 [작업실행] 을 누르면 실적등록 화면으로 넘어갑니다.
3. 1분 동안 손대지 않으면 목록을 다시 조회합니다.'),
 ('P100','10','BRANEFEN_A012.BRANEFEN_A012','MES_APP_P10.APP_P1000M1>MES_APP_P00.APP_P1003M1','','실적등록',
  '1. 지시현황에서 넘어온 작업지시가 보입니다.
2. 키패드로 생산수량을 넣고 [실적저장] 을 누릅니다.'),
 ('P100','10','BRANEFEN_A012.BRANEFEN_A012','MES_APP_P10.APP_P1000M1>MES_APP_P31.APP_P3101Q1','','실적조회',
  '일자를 고르면 그 날 이 공정 / 설비의 작업실적을 보여 줍니다.');
