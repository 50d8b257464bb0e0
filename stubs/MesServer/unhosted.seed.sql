-- 주 화면 없는 화면(issue 12: 006 APP_P1101M1 재고이동 실적 + POP_P1101P1 자재 반납등록, 009 APP_P3102Q1 설비별 사이클) 용 자료 (공정 10)
-- 재고 수불: 오늘 공정 10 의 이동 / 입고 (롯트별 20 건 + 3 건)
INSERT INTO MES_INV_IO (PLANT_CD, WC_MGR, IO_DT, IO_GB, IO_TYPE, ITEM_CD, LOT_NO, IO_QTY, LOC_NO, TRNS_LOC_NO, USER_ID, INSRT_DT) VALUES
 ('P100','10',date('now','localtime'),'출고','이동','R1001','L2401200001',30,'L120','L110','U1001',datetime('now','localtime','start of day','+7 hours')),
 ('P100','10',date('now','localtime'),'출고','이동','R1001','L2401200003',1500,'L110','L120','U1001',datetime('now','localtime','start of day','+7 hours','+10 minutes'));
WITH RECURSIVE S(I) AS (SELECT 1 UNION ALL SELECT I + 1 FROM S WHERE I < 20)
INSERT INTO MES_INV_IO (PLANT_CD, WC_MGR, IO_DT, IO_GB, IO_TYPE, ITEM_CD, LOT_NO, IO_QTY, LOC_NO, TRNS_LOC_NO, USER_ID, INSRT_DT)
SELECT 'P100','10',date('now','localtime'),'입고','구매','R1002','L2401200002',I,'L100','L130','U1001',datetime('now','localtime','start of day','+6 hours','+' || I || ' minutes') FROM S;
-- 배합기 1호(M101)의 오늘 사이클 40 건 (7 건마다 오류)
WITH RECURSIVE S(I) AS (SELECT 1 UNION ALL SELECT I + 1 FROM S WHERE I < 40)
INSERT INTO MES_PLC_CYCLE
SELECT 'P100','M101',datetime('now','localtime','start of day','+8 hours','+' || (I * 5) || ' minutes'),datetime('now','localtime','start of day','+8 hours','+' || (I * 5 + 4) || ' minutes'),
       '2',180 + I % 5,20,40,240,250 + I % 3,CASE WHEN I % 7 = 0 THEN 'N' ELSE 'Y' END,171,170,80 FROM S;
