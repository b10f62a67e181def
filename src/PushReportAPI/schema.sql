-- Reports waiting for the push job (IsPushed = 0) and their tests.
CREATE TABLE IF NOT EXISTS report (
    ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    crNo VARCHAR(50),
    facilityId VARCHAR(50),
    episodeCode VARCHAR(50),
    patName VARCHAR(200),
    reqNo VARCHAR(50),
    testDate VARCHAR(50),
    reportData LONGTEXT,
    IsPushed TINYINT NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS report_test (
    ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ReportID INT NOT NULL,
    testCode VARCHAR(50),
    testName VARCHAR(200),
    vialNo VARCHAR(50),
    testStatus VARCHAR(50),
    testRejectReason VARCHAR(200),
    FOREIGN KEY (ReportID) REFERENCES report (ID)
);
