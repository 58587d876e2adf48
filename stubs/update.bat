#!/bin/sh
# Stand-in for the suite's updater: writes new bases statistics to KAV/bases/kdb.stt.
echo "bases updated $(date '+%Y-%m-%d %H:%M:%S.%N')" > KAV/bases/kdb.stt
