-- Stand-in for the platform's Oracle database: the codes table the tool reads and writes, seeded
-- into MariaDB on 127.0.0.1 by start-servers.sh.
CREATE DATABASE IF NOT EXISTS platform DEFAULT CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'platform'@'127.0.0.1' IDENTIFIED BY 'platform';
GRANT ALL ON platform.* TO 'platform'@'127.0.0.1';
USE platform;
DROP TABLE IF EXISTS codes;
CREATE TABLE codes (
  TYPENAME VARCHAR(50) NOT NULL,
  CODENAME VARCHAR(50) NOT NULL,
  CODEVALUE VARCHAR(200),
  PRIMARY KEY (TYPENAME, CODENAME)
) DEFAULT CHARACTER SET utf8mb4;
INSERT INTO codes (TYPENAME, CODENAME, CODEVALUE) VALUES
  ('客户信息', '主键基码', '1001'),
  ('系统参数', '附件目录', 'D:\\Attachment'),
  ('系统参数', '附件临时目录', 'D:\\Attachment\\Temp'),
  ('系统参数', '资源共享目录', 'D:\\Resource'),
  ('系统参数', '资源虚拟目录', 'http://127.0.0.1:18084/Resource/'),
  ('系统参数', '初始密码', '123456');
