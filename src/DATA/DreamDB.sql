-- DreamDB.mdb 의 스키마 (점포, 유형, 박스 헤더/상세, 박스 설정, 라벨 양식)
CREATE TABLE Stores (
    StoreID     TEXT(4) NOT NULL PRIMARY KEY,
    StoreName   TEXT(50)
);

CREATE TABLE InOuts (
    InOutID     TEXT(1) NOT NULL PRIMARY KEY,
    InOutName   TEXT(50),
    InOutDiv    TEXT(1)
);

CREATE TABLE InOutHeader (
    StoreIDFrom TEXT(4) NOT NULL,
    StoreIDTo   TEXT(4) NOT NULL,
    DateInOut   TEXT(8) NOT NULL,
    InOutID     TEXT(1) NOT NULL,
    BoxNo       INTEGER NOT NULL,
    BrandID     TEXT(3) NOT NULL,
    IsConfirm   TEXT(1),
    BoxNoPrn    TEXT(20),
    InvoiceNo   TEXT(30),
    PRIMARY KEY (StoreIDFrom, StoreIDTo, DateInOut, InOutID, BoxNo, BrandID)
);

CREATE TABLE InOutDetail (
    StoreIDFrom TEXT(4) NOT NULL,
    StoreIDTo   TEXT(4) NOT NULL,
    DateInOut   TEXT(8) NOT NULL,
    InOutID     TEXT(1) NOT NULL,
    BoxNo       INTEGER NOT NULL,
    BrandID     TEXT(3) NOT NULL,
    Seq         INTEGER NOT NULL,
    ProdNo      TEXT(30),
    Qty         INTEGER,
    PRIMARY KEY (StoreIDFrom, StoreIDTo, DateInOut, InOutID, BoxNo, BrandID, Seq)
);

CREATE TABLE BoxSetting (
    ColCnt      INTEGER,
    RowCnt      INTEGER,
    PageCnt     INTEGER
);
INSERT INTO BoxSetting (ColCnt, RowCnt, PageCnt) VALUES (10, 10, 100);

CREATE TABLE FormatSetting (
    FormatNo    INTEGER NOT NULL PRIMARY KEY,
    FormatName  TEXT(50),
    PrintName   TEXT(50),
    PaperXS     INTEGER, PaperXE INTEGER, PaperYS INTEGER, PaperYE INTEGER, PaperGap INTEGER,
    HeaderX     INTEGER, HeaderY INTEGER, HeaderF INTEGER, HeaderM INTEGER, HeaderR INTEGER,
    ListR       INTEGER, ListM INTEGER, ListCount INTEGER, ListHeight INTEGER, ListXS INTEGER,
    List1Y      INTEGER, List1F INTEGER, List2Y INTEGER, List2F INTEGER, List3Y INTEGER, List3F INTEGER,
    BottomF     INTEGER, BottomM INTEGER, BottomR INTEGER,
    DateX       INTEGER, DateY INTEGER, TotalX INTEGER, TotalY INTEGER, BoxX INTEGER, BoxY INTEGER,
    UseCurrent  TEXT(1)
);
INSERT INTO FormatSetting VALUES (1, 'BIXOLON SLP-T400', 'BIXOLON SLP-T400',
    15, 832, 21, 1219, 24,
    706, 130, 102, 2, 1,
    1, 1, 7, 55, 530,
    55, 4, 730, 4, 850, 4,
    102, 1, 1,
    140, 20, 140, 730, 140, 850,
    'Y');
