-- Tables that FAQ.cs reads and updates; the rows of ml2_support_faq come from each installation.
CREATE TABLE IF NOT EXISTS ml2_support_faq (
    id INT NOT NULL PRIMARY KEY,
    question TEXT NOT NULL,
    sentence TEXT NOT NULL
) DEFAULT CHARSET = utf8mb4;

CREATE TABLE IF NOT EXISTS ml2_support_faq_stat (
    id INT NOT NULL PRIMARY KEY,
    one INT NOT NULL DEFAULT 0,
    two INT NOT NULL DEFAULT 0,
    three INT NOT NULL DEFAULT 0,
    four INT NOT NULL DEFAULT 0,
    five INT NOT NULL DEFAULT 0,
    six INT NOT NULL DEFAULT 0
);
INSERT IGNORE INTO ml2_support_faq_stat (id) VALUES (0);

CREATE TABLE IF NOT EXISTS ml2_support_que_wrong (
    id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    question TEXT NOT NULL
) DEFAULT CHARSET = utf8mb4;

CREATE TABLE IF NOT EXISTS ml2_support_app_rating (
    id INT NOT NULL PRIMARY KEY,
    ans_wrong INT NOT NULL DEFAULT 0,
    ans_right INT NOT NULL DEFAULT 0
);
INSERT IGNORE INTO ml2_support_app_rating (id) VALUES (1);
