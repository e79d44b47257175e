CREATE DATABASE IF NOT EXISTS awsproject;
CREATE USER IF NOT EXISTS 'awsproject'@'localhost' IDENTIFIED BY 'awsproject';
GRANT ALL ON awsproject.* TO 'awsproject'@'localhost';
USE awsproject;
CREATE TABLE IF NOT EXISTS users (
  id INT AUTO_INCREMENT PRIMARY KEY,
  userName VARCHAR(50) NOT NULL UNIQUE,
  password VARCHAR(50) NOT NULL,
  email VARCHAR(100) NOT NULL,
  loginType INT NOT NULL,
  firstName VARCHAR(50) NOT NULL DEFAULT '',
  lastName VARCHAR(50) NOT NULL DEFAULT '',
  gre INT NOT NULL DEFAULT 0,
  toefl INT NOT NULL DEFAULT 0,
  university VARCHAR(100) NOT NULL DEFAULT '',
  name VARCHAR(100) NOT NULL DEFAULT '',
  state VARCHAR(50) NOT NULL DEFAULT '',
  country VARCHAR(50) NOT NULL DEFAULT '',
  description VARCHAR(500) NOT NULL DEFAULT ''
);
CREATE TABLE IF NOT EXISTS courses (cid INT PRIMARY KEY, courseName VARCHAR(50) NOT NULL, applicationFee INT NOT NULL);
CREATE TABLE IF NOT EXISTS universityCourses (uid INT NOT NULL, cid INT NOT NULL, PRIMARY KEY (uid, cid));
CREATE TABLE IF NOT EXISTS applications (sid INT NOT NULL, uid INT NOT NULL, cid INT NOT NULL, status VARCHAR(20) NOT NULL);
INSERT IGNORE INTO courses VALUES (1, 'Computer Science', 100), (2, 'Electrical Engineering', 80), (3, 'Mechanical Engineering', 90), (4, 'Business Administration', 120);
