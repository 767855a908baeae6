@echo off
rem Copies a locked file (%1) to %2, reading it from a shadow copy of its volume:
rem esentutl makes the shadow copy without writers, mounts nothing, and exits non-zero on failure.
esentutl /y "%~1" /vss /d "%~2" /o
exit /b %errorlevel%
