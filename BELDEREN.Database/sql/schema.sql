-- i-Server Manager schema for MariaDB: the tables and columns DbService names.
-- Dates are text: yyyyMMdd for the start/end/delete dates, yyyyMMddHHmmss for reg_dt and upd_dt.
CREATE TABLE IF NOT EXISTS code_info (
    code_kind    VARCHAR(10)  NOT NULL,
    code_value   VARCHAR(20)  NOT NULL,
    code_name    VARCHAR(50)  NOT NULL DEFAULT '',
    code_desc    VARCHAR(100) NOT NULL DEFAULT '',
    code_order   INT          NOT NULL DEFAULT 0,
    code_status  CHAR(1)      NOT NULL DEFAULT 'Y',
    PRIMARY KEY (code_kind, code_value)
) DEFAULT CHARSET = utf8mb4;

CREATE TABLE IF NOT EXISTS crop_info (
    crop_seq       INT          NOT NULL AUTO_INCREMENT,
    contract_id    VARCHAR(50)  NULL,
    crop_name      VARCHAR(100) NULL,
    saup_no        VARCHAR(20)  NULL,
    ceo_name       VARCHAR(50)  NULL,
    ceo_email      VARCHAR(100) NULL,
    manager_name   VARCHAR(50)  NULL,
    manager_cell   VARCHAR(20)  NULL,
    manager_email  VARCHAR(100) NULL,
    status         VARCHAR(10)  NULL,
    reg_dt         CHAR(14)     NULL,
    upd_dt         CHAR(14)     NULL,
    PRIMARY KEY (crop_seq)
) DEFAULT CHARSET = utf8mb4;

CREATE TABLE IF NOT EXISTS instance_info (
    inst_code         INT          NOT NULL AUTO_INCREMENT,
    crop_seq          INT          NULL,
    inst_name         VARCHAR(100) NULL,
    inst_type         VARCHAR(20)  NULL,
    inst_desc         VARCHAR(500) NULL,
    inst_os_kind      VARCHAR(20)  NULL,
    inst_db_kind      VARCHAR(20)  NULL,
    inst_subnet       VARCHAR(20)  NULL,
    inst_ipaddr_out   VARCHAR(50)  NULL,
    inst_ipaddr_in    VARCHAR(50)  NULL,
    inst_status       VARCHAR(10)  NULL,
    inst_start_date   VARCHAR(8)   NULL,
    inst_end_date     VARCHAR(8)   NULL,
    inst_delete_date  VARCHAR(8)   NULL,
    inst_delete_user  VARCHAR(50)  NULL,
    inst_etc          VARCHAR(500) NULL,
    reg_dt            CHAR(14)     NULL,
    upd_dt            CHAR(14)     NULL,
    PRIMARY KEY (inst_code)
) DEFAULT CHARSET = utf8mb4;

-- The kinds the instance screens load: code_desc is what the lookups show, code_value what they send.
INSERT IGNORE INTO code_info (code_kind, code_value, code_name, code_desc, code_order, code_status) VALUES
    ('INSTY', '01', '인스턴스타입', '운영', 1, 'Y'),
    ('INSTY', '02', '인스턴스타입', '개발', 2, 'Y'),
    ('INSTY', '03', '인스턴스타입', '테스트', 3, 'Y'),
    ('OSKID', '01', 'OS', 'Windows Server', 1, 'Y'),
    ('OSKID', '02', 'OS', 'Linux', 2, 'Y'),
    ('DBKID', '01', 'DB', 'SQL Server', 1, 'Y'),
    ('DBKID', '02', 'DB', 'MariaDB', 2, 'Y'),
    ('DBKID', '03', 'DB', 'Oracle', 3, 'Y'),
    ('SUBNT', '01', '서브넷', 'Public', 1, 'Y'),
    ('SUBNT', '02', '서브넷', 'Private', 2, 'Y');
