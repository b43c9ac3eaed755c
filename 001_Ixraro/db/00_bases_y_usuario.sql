-- Ixraro: the two databases and the MariaDB user the program connects with.
-- The user, password and database names are the ones Centinela hands out (stubs/Centinela/centinela.conf).
CREATE DATABASE IF NOT EXISTS ixraro_local CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE DATABASE IF NOT EXISTS ixraro_central CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;

CREATE USER IF NOT EXISTS 'ixraro'@'localhost' IDENTIFIED BY 'ixraro2026';
CREATE USER IF NOT EXISTS 'ixraro'@'127.0.0.1' IDENTIFIED BY 'ixraro2026';
CREATE USER IF NOT EXISTS 'ixraro'@'::1' IDENTIFIED BY 'ixraro2026';
GRANT ALL PRIVILEGES ON ixraro_local.* TO 'ixraro'@'localhost', 'ixraro'@'127.0.0.1', 'ixraro'@'::1';
GRANT ALL PRIVILEGES ON ixraro_central.* TO 'ixraro'@'localhost', 'ixraro'@'127.0.0.1', 'ixraro'@'::1';
FLUSH PRIVILEGES;
