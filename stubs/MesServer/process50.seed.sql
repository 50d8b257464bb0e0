-- 공정 50 (완성/포장) 화면용 추가 자료 (issue 6): 포장 투입할 공정대기 롯트, 부품불량
INSERT INTO MES_LOT VALUES
 ('P100','L2401190002','F5001',50,0,NULL,NULL,'W50-0001','M501','50','W500','U5001',datetime('now','localtime','-50 minutes'),datetime('now','localtime','-15 minutes'),date('now','localtime','+365 days'),'N','',NULL,'N',0,'',''),
 ('P100','L2401190003','F5001',50,0,NULL,NULL,'W50-0001','M501','50','W500','U5001',datetime('now','localtime','-40 minutes'),datetime('now','localtime','-10 minutes'),date('now','localtime','+365 days'),'N','',NULL,'N',0,'','');
INSERT INTO MES_STOCK VALUES
 ('P100','L2401190002','F5001','L500',50,0,datetime('now','localtime','-15 minutes')),
 ('P100','L2401190003','F5001','L500',20,0,datetime('now','localtime','-10 minutes'));
INSERT INTO MES_BAD VALUES ('P100','W50-0001','R50-0001','1','E21',1,'폐기',2,'U5001','L2401190001',datetime('now','localtime','-30 minutes'));
