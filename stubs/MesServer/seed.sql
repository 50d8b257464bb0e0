-- MesServer 저장소 초기 자료 (SQLite, 시작할 때마다 메모리에 새로 만든다)
-- 공장 P100, 공정(WC_MGR) 10 배합 / 30 성형 / 40 조립 / 50 완성

CREATE TABLE B_PLANT (PLANT_CD TEXT, PLANT_NM TEXT);
INSERT INTO B_PLANT VALUES ('P100', '본사공장');

-- 공통 코드: P1001 공정, Q1001 PLC 상태명, I0001 품목계정
CREATE TABLE B_MINOR (MAJOR_CD TEXT, MINOR_CD TEXT, MINOR_NM TEXT, SEQ INTEGER);
INSERT INTO B_MINOR VALUES
 ('P1001','10','배합',1), ('P1001','30','성형',2), ('P1001','40','조립',3), ('P1001','50','완성',4),
 ('Q1001','0','비가동',1), ('Q1001','1','성형정지',2), ('Q1001','2','성형작업',3), ('Q1001','3','휴식',4), ('Q1001','4','알람',5),
 ('I0001','10','원재료',1), ('I0001','20','반제품',2), ('I0001','30','제품',3);
CREATE TABLE B_USER_DEFINED_MINOR (UD_MAJOR_CD TEXT, UD_MINOR_CD TEXT, UD_MINOR_NM TEXT);
INSERT INTO B_USER_DEFINED_MINOR VALUES ('Z0001','A','A조'), ('Z0001','B','B조');

CREATE TABLE P_WORK_CENTER (PLANT_CD TEXT, WC_CD TEXT, WC_NM TEXT, WC_MGR TEXT, VALID_HOURS NUMERIC);
INSERT INTO P_WORK_CENTER VALUES
 ('P100','W100','배합작업장','10',720), ('P100','W300','성형작업장','30',2160),
 ('P100','W400','조립작업장','40',4320), ('P100','W500','완성작업장','50',8760);

-- 설비 (EXT2_CD = 작업장)
CREATE TABLE P_RESOURCE (PLANT_CD TEXT, RESOURCE_CD TEXT, RESOURCE_NM TEXT, EXT2_CD TEXT, UNIT_CD TEXT, JOB_CD TEXT, PLC_IP TEXT, CAST_CD TEXT);
INSERT INTO P_RESOURCE VALUES
 ('P100','M101','배합기 1호','W100','U10','','192.0.2.11',NULL),
 ('P100','M301','성형기 1호','W300','U30','','192.0.2.31','C301'),
 ('P100','M302','성형기 2호','W300','U30','','192.0.2.32','C302'),
 ('P100','M401','조립라인 1호','W400','U40','','192.0.2.41',NULL),
 ('P100','M501','포장라인 1호','W500','U50','','192.0.2.51',NULL);

CREATE TABLE B_WORKER (PLANT_CD TEXT, USER_ID TEXT, EMP_DESC TEXT, WC_MGR TEXT);
INSERT INTO B_WORKER VALUES
 ('P100','U1001','김철수','10'), ('P100','U3001','이영희','30'), ('P100','U3002','박민수','30'),
 ('P100','U4001','최지훈','40'), ('P100','U5001','정수진','50');

-- 품목 (BARCODE_FLAG: PD = 생산 라벨, 00 = 원재료 라벨)
CREATE TABLE B_ITEM (PLANT_CD TEXT, ITEM_CD TEXT, ITEM_NM TEXT, BASIC_UNIT TEXT, ITEM_ACCT TEXT, BARCODE_FLAG TEXT, VALID_DAYS INTEGER, WC_MGR TEXT);
INSERT INTO B_ITEM VALUES
 ('P100','R1002','카본블랙','KG','10','00',365,'10'),
 ('P100','R1001','천연고무 배합물','KG','20','PD',30,'10'),
 ('P100','S3001','방진패드 성형품','EA','20','PD',90,'30'),
 ('P100','A4001','마운트 브라켓 조립품','EA','20','PD',180,'40'),
 ('P100','F5001','엔진 마운트 완제품','EA','30','PD',365,'50');

-- 창고
CREATE TABLE B_STORAGE_LOCATION (PLANT_CD TEXT, LOC_NO TEXT, SL_NM TEXT, WC_MGR TEXT, WC_CD TEXT);
INSERT INTO B_STORAGE_LOCATION VALUES
 ('P100','L100','원료창고','10','W100'), ('P100','L300','성형재공창고','30','W300'),
 ('P100','L400','조립재공창고','40','W400'), ('P100','L500','제품창고','50','W500');

-- 작업지시 (ORD_STATUS: R 대기, S 진행, C 완료)
CREATE TABLE P_WORK_ORDER (PLANT_CD TEXT, WK_ORD_NO TEXT, PRODT_ORDER_NO TEXT, OPR_NO TEXT, SEQ TEXT, ITEM_CD TEXT, WC_MGR TEXT, WC_CD TEXT, FACILITY_CD TEXT,
 WK_ORD_QTY NUMERIC, PRODT_ORDER_QTY NUMERIC, PLAN_START_DT TEXT, PLAN_END_DT TEXT, ORD_STATUS TEXT, RE_WORK_FLG TEXT, LOT_DEEP NUMERIC, BOX_NM TEXT);
INSERT INTO P_WORK_ORDER VALUES
 ('P100','W10-0001','PD-1001','10','1','R1001','10','W100','M101',500,500,date('now','localtime')||' 08:00:00',date('now','localtime')||' 17:00:00','S','N',100,''),
 ('P100','W30-0001','PD-3001','10','긴급','S3001','30','W300','M301',1000,1000,date('now','localtime')||' 08:00:00',date('now','localtime')||' 20:00:00','S','N',100,'플라스틱 상자'),
 ('P100','W30-0002','PD-3002','10','2','S3001','30','W300','M301',600,600,date('now','localtime','+1 day')||' 08:00:00',date('now','localtime','+1 day')||' 17:00:00','R','N',100,'플라스틱 상자'),
 ('P100','W30-0003','PD-3003','10','3','S3001','30','W300','M302',400,400,date('now','localtime','-1 day')||' 08:00:00',date('now','localtime','-1 day')||' 17:00:00','C','N',100,'플라스틱 상자'),
 ('P100','W40-0001','PD-4001','10','1','A4001','40','W400','M401',300,300,date('now','localtime')||' 08:00:00',date('now','localtime')||' 17:00:00','S','N',50,''),
 ('P100','W50-0001','PD-5001','10','1','F5001','50','W500','M501',200,200,date('now','localtime')||' 08:00:00',date('now','localtime')||' 17:00:00','S','N',50,'BOX-A 대형'),
 ('P100','W50-0002','PD-5002','10','2','F5001','50','W500','M501',100,100,date('now','localtime','+1 day')||' 08:00:00',date('now','localtime','+1 day')||' 17:00:00','R','N',50,'BOX-A 대형');

-- 지시별 소요 부품
CREATE TABLE P_ORDER_BOM (PLANT_CD TEXT, PRODT_ORDER_NO TEXT, OPR_NO TEXT, ITEM_CD TEXT, RESV_QTY NUMERIC);
INSERT INTO P_ORDER_BOM VALUES
 ('P100','PD-1001','10','R1002',200), ('P100','PD-3001','10','R1001',120), ('P100','PD-3002','10','R1001',72),
 ('P100','PD-4001','10','S3001',300), ('P100','PD-5001','10','A4001',200), ('P100','PD-5002','10','A4001',100);

-- 작업실적 (REAL_END_DT / RESULT_FLAG 가 비면 진행 중)
CREATE TABLE MES_P_WORK_RESULT (PLANT_CD TEXT, RESULT_NO TEXT, WK_ORD_NO TEXT, WC_CD TEXT, FACILITY_CD TEXT, WORKER_ID TEXT, WK_DT TEXT,
 REAL_START_DT TEXT, REAL_END_DT TEXT, RESULT_FLAG TEXT, PROD_QTY NUMERIC, GOOD_QTY NUMERIC, BAD_QTY NUMERIC, CAVITY NUMERIC, LOT_DEEP NUMERIC, CAST_CD TEXT, AUTO_FLAG TEXT,
 NOW_SHOT_CNT NUMERIC, NOW_SHOT_REV_CNT NUMERIC, NOW_WORK_QTY NUMERIC, TOT_SHOT_CNT NUMERIC, TOT_SHOT_REV_CNT NUMERIC, NOW_RESULT_QTY NUMERIC, RESULT_QTY NUMERIC);
INSERT INTO MES_P_WORK_RESULT VALUES
 ('P100','R10-0001','W10-0001','W100','M101','U1001',datetime('now','localtime','-2 hours'),datetime('now','localtime','-2 hours'),NULL,NULL,200,200,0,1,100,NULL,'N',0,0,0,0,0,0,200),
 ('P100','R30-0001','W30-0001','W300','M301','U3001',datetime('now','localtime','-3 hours'),datetime('now','localtime','-3 hours'),NULL,NULL,400,396,4,4,100,'C301','N',25,0,100,125,0,400,400),
 ('P100','R30-0003','W30-0003','W300','M302','U3002',datetime('now','localtime','-1 day'),datetime('now','localtime','-1 day'),datetime('now','localtime','-1 day','+8 hours'),'Y',400,400,0,2,100,'C302','N',0,0,0,200,0,0,400),
 ('P100','R40-0001','W40-0001','W400','M401','U4001',datetime('now','localtime','-1 hours'),datetime('now','localtime','-1 hours'),NULL,NULL,50,50,0,1,50,NULL,'N',0,0,0,0,0,0,50),
 ('P100','R50-0001','W50-0001','W500','M501','U5001',datetime('now','localtime','-1 hours'),datetime('now','localtime','-1 hours'),NULL,NULL,50,50,0,1,50,NULL,'N',0,0,0,0,0,0,50);

-- 롯트 (RESULT_SEQ: 실적 안 순번, INV_YN: Y 창고입고 / N 공정대기)
CREATE TABLE MES_LOT (PLANT_CD TEXT, LOT_NO TEXT, ITEM_CD TEXT, LOT_QTY NUMERIC, BAD_QTY NUMERIC, RESULT_NO TEXT, RESULT_SEQ INTEGER, WK_ORD_NO TEXT,
 FACILITY_CD TEXT, WC_MGR TEXT, WC_CD TEXT, WORKER_ID TEXT, CREATE_DT TEXT, REAL_END_DT TEXT, LIMIT_DT TEXT, INV_YN TEXT, ISSUED_CD TEXT,
 PRNT_LOT_NO TEXT, LOT_SCAN_FLAG TEXT, REPRINT_CNT INTEGER, ERROR_NM TEXT, BP_CD TEXT);
INSERT INTO MES_LOT VALUES
 ('P100','L2401100001','R1002',500,0,NULL,NULL,NULL,NULL,'10','W100','U1001','2024-01-10 09:00:00','2024-01-10 09:00:00','2025-01-09','Y','',NULL,'N',0,'',''),
 ('P100','L2401150001','R1001',100,0,'R10-0001',1,'W10-0001','M101','10','W100','U1001',datetime('now','localtime','-2 hours'),datetime('now','localtime','-1 hours'),date('now','localtime','+30 days'),'N','',NULL,'Y',0,'',''),
 ('P100','L2401150002','R1001',100,0,'R10-0001',2,'W10-0001','M101','10','W100','U1001',datetime('now','localtime','-1 hours'),datetime('now','localtime','-30 minutes'),date('now','localtime','+30 days'),'N','',NULL,'N',0,'',''),
 ('P100','L2401160001','S3001',100,0,'R30-0003',1,'W30-0003','M302','30','W300','U3002',datetime('now','localtime','-1 day'),datetime('now','localtime','-1 day','+2 hours'),date('now','localtime','+89 days'),'Y','',NULL,'N',0,'',''),
 ('P100','L2401160002','S3001',100,0,'R30-0003',2,'W30-0003','M302','30','W300','U3002',datetime('now','localtime','-1 day'),datetime('now','localtime','-1 day','+4 hours'),date('now','localtime','+89 days'),'Y','',NULL,'N',0,'',''),
 ('P100','L2401170001','S3001',100,0,'R30-0001',1,'W30-0001','M301','30','W300','U3001',datetime('now','localtime','-3 hours'),datetime('now','localtime','-2 hours'),date('now','localtime','+90 days'),'N','',NULL,'N',0,'',''),
 ('P100','L2401180001','A4001',50,0,'R40-0001',1,'W40-0001','M401','40','W400','U4001',datetime('now','localtime','-1 hours'),datetime('now','localtime','-30 minutes'),date('now','localtime','+180 days'),'N','',NULL,'N',0,'',''),
 ('P100','L2401190001','F5001',50,0,'R50-0001',1,'W50-0001','M501','50','W500','U5001',datetime('now','localtime','-1 hours'),datetime('now','localtime','-20 minutes'),date('now','localtime','+365 days'),'Y','C001',NULL,'N',0,'','C001');

-- 재고 (롯트 x 창고)
CREATE TABLE MES_STOCK (PLANT_CD TEXT, LOT_NO TEXT, ITEM_CD TEXT, LOC_NO TEXT, GOOD_QTY NUMERIC, BAD_QTY NUMERIC, INV_DT TEXT);
INSERT INTO MES_STOCK VALUES
 ('P100','L2401100001','R1002','L100',300,0,'2024-01-10 09:00:00'),
 ('P100','L2401150001','R1001','L300',100,0,datetime('now','localtime','-1 hours')),
 ('P100','L2401150002','R1001','L100',100,0,datetime('now','localtime','-30 minutes')),
 ('P100','L2401160001','S3001','L400',100,0,datetime('now','localtime','-1 day','+2 hours')),
 ('P100','L2401160002','S3001','L400',95,5,datetime('now','localtime','-1 day','+4 hours')),
 ('P100','L2401170001','S3001','L300',100,0,datetime('now','localtime','-2 hours')),
 ('P100','L2401180001','A4001','L400',50,0,datetime('now','localtime','-30 minutes')),
 ('P100','L2401190001','F5001','L500',50,0,datetime('now','localtime','-20 minutes'));

-- 구 시스템 롯트 (신규 MES 미등록)
CREATE TABLE OLD_LOT (PLANT_CD TEXT, LOT_NO TEXT, ITEM_CD TEXT, LOT_QTY NUMERIC, LOC_NO TEXT, WC_MGR TEXT);
INSERT INTO OLD_LOT VALUES ('P100','OLD-0001','R1001',150,'L300','30');

-- 재고 수불 이력
CREATE TABLE MES_INV_IO (IO_SEQ INTEGER PRIMARY KEY AUTOINCREMENT, PLANT_CD TEXT, WC_MGR TEXT, IO_DT TEXT, IO_GB TEXT, IO_TYPE TEXT, ITEM_CD TEXT, LOT_NO TEXT,
 IO_QTY NUMERIC, LOC_NO TEXT, TRNS_LOC_NO TEXT, USER_ID TEXT, INSRT_DT TEXT);
INSERT INTO MES_INV_IO (PLANT_CD, WC_MGR, IO_DT, IO_GB, IO_TYPE, ITEM_CD, LOT_NO, IO_QTY, LOC_NO, TRNS_LOC_NO, USER_ID, INSRT_DT) VALUES
 ('P100','30',date('now','localtime'),'출고','이동','R1001','L2401150001',100,'L100','L300','U3001',datetime('now','localtime','-1 hours'));

-- 포장 사양 (납품처별)
CREATE TABLE B_PACKING_SPEC (PLANT_CD TEXT, ITEM_CD TEXT, BP_CD TEXT, BP_NM TEXT, BOX_NM TEXT, BP_ITEM_CD TEXT, QTY_IN NUMERIC);
INSERT INTO B_PACKING_SPEC VALUES
 ('P100','F5001','C001','한빛자동차','BOX-A 대형','HB-55310',50),
 ('P100','F5001','C002','누리모터스','BOX-B 중형','NR-2210',25),
 ('P100','A4001','C001','한빛자동차','트레이 20구','HB-55300',20);

-- 금형
CREATE TABLE B_CAST (PLANT_CD TEXT, CAST_CD TEXT, CAST_NM TEXT, ITEM_CD TEXT, CAVITY NUMERIC);
INSERT INTO B_CAST VALUES ('P100','C301','방진패드 금형 A (4캐비티)','S3001',4), ('P100','C302','방진패드 금형 B (2캐비티)','S3001',2);

-- PLC 상태 (JS 0~4, STATE_DT 현 상태 시작, PA~PD 상태별 누적 초, TU/TD/TJ 현재 온도, SU/SD/SC 설정 온도)
CREATE TABLE MES_PLC_STATE (PLANT_CD TEXT, FACILITY_CD TEXT, JS TEXT, STATE_DT TEXT, PA NUMERIC, PB NUMERIC, PC NUMERIC, PD NUMERIC,
 TU NUMERIC, TD NUMERIC, TJ NUMERIC, SU NUMERIC, SD NUMERIC, SC NUMERIC);
INSERT INTO MES_PLC_STATE VALUES
 ('P100','M301','2',datetime('now','localtime','-5 minutes'),600,7200,900,0,172,170,80,170,170,80),
 ('P100','M302','0',datetime('now','localtime','-2 hours'),0,0,0,0,25,25,25,170,170,80);

-- 성형 사이클 (WORK_FLAG: Y 정상 / N 오류)
CREATE TABLE MES_PLC_CYCLE (PLANT_CD TEXT, FACILITY_CD TEXT, WK_START_DT TEXT, WK_END_DT TEXT, JOBSTATE TEXT, TIME_SC NUMERIC, TIME_GW NUMERIC, TIME_GP NUMERIC,
 CYCLE_TIME_1 NUMERIC, CYCLE_TIME_2 NUMERIC, WORK_FLAG TEXT, TEMP_UPPER NUMERIC, TEMP_UNDER NUMERIC, TEMP_CRB NUMERIC);
INSERT INTO MES_PLC_CYCLE VALUES
 ('P100','M301',datetime('now','localtime','-30 minutes'),datetime('now','localtime','-26 minutes'),'2',180,20,40,240,250,'Y',171,170,80),
 ('P100','M301',datetime('now','localtime','-25 minutes'),datetime('now','localtime','-21 minutes'),'2',182,18,41,241,245,'Y',172,170,80),
 ('P100','M301',datetime('now','localtime','-20 minutes'),datetime('now','localtime','-16 minutes'),'2',179,22,39,240,300,'N',172,171,81);

-- 비가동 코드 (대/중/소분류)
CREATE TABLE B_UNWORK_CODE (L_OP_CD TEXT, L_OP_NM TEXT, M_OP_CD TEXT, M_OP_NM TEXT, OP_CD TEXT, OP_NM TEXT);
INSERT INTO B_UNWORK_CODE VALUES
 ('01','생산계획','0101','계획정지','010101','생산계획 없음'), ('01','생산계획','0102','모델교체','010201','금형 교체'),
 ('02','고장정지','0201','설비고장','020101','유압 이상'), ('02','고장정지','0201','설비고장','020102','히터 단선'),
 ('03','품질문제','0301','품질이상','030101','치수 불량 조치'), ('04','준비지연','0401','자재대기','040101','배합물 미입고'),
 ('05','샘플','0501','샘플생산','050101','고객 샘플'), ('06','인원부족','0601','결원','060101','작업자 부재');

-- 비가동 실적
CREATE TABLE MES_UNWORK (PLANT_CD TEXT, UNWORK_NO TEXT, WC_MGR TEXT, FACILITY_CD TEXT, WC_CD TEXT, OP_CD TEXT, WORKER_ID TEXT, WK_ORD_NO TEXT, RESULT_NO TEXT,
 UNWORK_START_DT TEXT, UNWORK_END_DT TEXT);
INSERT INTO MES_UNWORK VALUES ('P100','UW-0001','30','M301','W300','020101','U3001','W30-0001','R30-0001',datetime('now','localtime','-3 hours','+30 minutes'),datetime('now','localtime','-3 hours','+50 minutes'));

-- 불량 코드, 불량 실적
CREATE TABLE B_ERROR_CODE (WC_MGR TEXT, ERROR_CD TEXT, ERROR_NM TEXT, ERROR_RTN TEXT);
INSERT INTO B_ERROR_CODE VALUES
 ('30','E01','기포','폐기'), ('30','E02','미성형','폐기'), ('30','E03','버(Burr) 과다','재작업'),
 ('40','E11','조립 누락','재작업'), ('50','E21','외관 불량','폐기');
CREATE TABLE MES_BAD (PLANT_CD TEXT, WK_ORD_NO TEXT, RESULT_NO TEXT, RESULT_SEQ TEXT, ERROR_CD TEXT, ERROR_SEQ INTEGER, ERROR_RTN TEXT, BAD_QTY NUMERIC,
 WORKER_ID TEXT, LOT_NO TEXT, INSRT_DT TEXT);
INSERT INTO MES_BAD VALUES ('P100','W30-0001','R30-0001','1','E01',1,'폐기',4,'U3001','L2401170001',datetime('now','localtime','-2 hours'));

-- 투입 자재 스캔 (실적등록)
CREATE TABLE MES_MAT_SCAN (PLANT_CD TEXT, WK_ORD_NO TEXT, SEQ_NO INTEGER, LOT_NO TEXT, ITEM_CD TEXT, USE_QTY NUMERIC);
INSERT INTO MES_MAT_SCAN VALUES ('P100','W30-0001',1,'L2401150001','R1001',40);

-- 포장 스캔 (완성 포장실적)
CREATE TABLE MES_PACK_SCAN (PLANT_CD TEXT, WC_MGR TEXT, WC_CD TEXT, FACILITY_CD TEXT, WORKER_CD TEXT, LOT_NO TEXT, ITEM_CD TEXT, GOOD_QTY NUMERIC, SCAN_DT TEXT);

CREATE TABLE MES_LABEL_LOG (PLANT_CD TEXT, LOT_NO TEXT, USER_ID TEXT, ITEM_CD TEXT, WC_CD TEXT, PRINT_DT TEXT);
CREATE TABLE MES_SCREEN_LOG (PGM_ID TEXT, MENU_NM TEXT, USER_ID TEXT, LOG_TYPE TEXT, LOG_DT TEXT);

CREATE TABLE MES_B_POP_UNIT_CONFIG (PLANT_CD TEXT, UNIT_CD TEXT, CONFIG_GRP_KEY TEXT, CONFIG_ID_KEY TEXT, CONFIG_VALUE TEXT);
INSERT INTO MES_B_POP_UNIT_CONFIG VALUES ('P100','U30','LABEL','AUTO_PRINT','Y'), ('P100','U50','LABEL','AUTO_PRINT','Y');

-- 내려받기 파일 버전 (files 폴더의 파일)
CREATE TABLE FILE_VERSION (SYSTEM_CD TEXT, FILE_NM TEXT, FILE_VER TEXT, ID INTEGER, UPDT_DT TEXT);
INSERT INTO FILE_VERSION VALUES ('JALTETOR','MesNotice.txt','1.0.0',1,'2024-01-15 09:00:00');
