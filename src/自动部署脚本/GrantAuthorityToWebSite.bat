@echo off
rem Grants a user full control of a folder, its subfolders and files.
rem Arguments: %1 folder, %2 user (e.g. "Authenticated Users")
icacls "%~1" /grant "%~2":(OI)(CI)F /T
