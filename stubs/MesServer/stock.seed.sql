-- 재고 화면(002 반납, 003 재고현황, 004 롯트분할, issue 7) 용 추가 자료: 창고 종류와 그 창고의 롯트
CREATE TABLE MES_SL_KIND (PLANT_CD TEXT, LOC_NO TEXT, SL_KIND TEXT);   -- PREP 준비공정 / AGING 숙성실 / CONTAINER 원료용기
INSERT INTO B_STORAGE_LOCATION VALUES
 ('P100','L110','배합 준비공정','10','W100'), ('P100','L120','숙성실','10','W100'), ('P100','L130','원료용기 보관','10','W100');
INSERT INTO MES_SL_KIND VALUES ('P100','L110','PREP'), ('P100','L120','AGING'), ('P100','L130','CONTAINER');
INSERT INTO MES_LOT VALUES
 ('P100','L2401200001','R1001',80,0,NULL,NULL,NULL,NULL,'10','W100','U1001',datetime('now','localtime','-1 day'),datetime('now','localtime','-1 day'),date('now','localtime','+29 days'),'N','',NULL,'N',0,'',''),
 ('P100','L2401200002','R1002',25,0,NULL,NULL,NULL,NULL,'10','W100','U1001',datetime('now','localtime','-2 days'),datetime('now','localtime','-2 days'),date('now','localtime','+300 days'),'Y','',NULL,'N',0,'',''),
 ('P100','L2401200003','R1001',60,0,NULL,NULL,NULL,NULL,'10','W100','U1001',(SELECT datetime(NOW_JD - 180 * MINUTE_JD) FROM SEED_NOW),(SELECT datetime(NOW_JD - 180 * MINUTE_JD) FROM SEED_NOW),date('now','localtime','+30 days'),'N','',NULL,'N',0,'','');
INSERT INTO MES_STOCK VALUES
 ('P100','L2401200001','R1001','L120',80,0,datetime('now','localtime','-1 day')),
 ('P100','L2401200002','R1002','L130',25,0,datetime('now','localtime','-2 days')),
 ('P100','L2401200003','R1001','L110',60,0,(SELECT datetime(NOW_JD - 180 * MINUTE_JD) FROM SEED_NOW));
