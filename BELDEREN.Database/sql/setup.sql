-- Database and user for i-Server Manager on this machine (the README's sample settings use them).
CREATE DATABASE IF NOT EXISTS CMANAGER DEFAULT CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'cuser'@'localhost' IDENTIFIED BY 'belderen';
CREATE USER IF NOT EXISTS 'cuser'@'127.0.0.1' IDENTIFIED BY 'belderen';
GRANT ALL PRIVILEGES ON CMANAGER.* TO 'cuser'@'localhost';
GRANT ALL PRIVILEGES ON CMANAGER.* TO 'cuser'@'127.0.0.1';
FLUSH PRIVILEGES;
